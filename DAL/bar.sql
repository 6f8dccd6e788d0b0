-- 数据层的表：可重复载入，每张表先删后建
drop table if exists bartable, baraddjilu, cgzong, cglist, dangbanzhichu, huizongbiao, userinfoyuangong, orders, orderdetils;

create table bartable (
    pid serial primary key, category varchar, snumber integer, pname varchar, ptype varchar,
    pbuyprice real, pretailprice real, over integer, categorynum integer, kucunbig integer,
    kucunsom integer, red integer, oldnum integer, addnum integer, nownum integer,
    prompt varchar, barred integer, bak varchar);

create table baraddjilu (
    aid serial primary key, addtime varchar, pname varchar, category varchar,
    pnum integer, over integer, bak varchar);

create table cgzong (pid serial primary key, pdatetime varchar, pjine real, pren varchar, bak varchar);

create table cglist (
    pid integer, cgid integer, pname varchar, pcategory varchar, guige integer,
    bignum integer, somnum integer, pbuyprice real, pjine real, bak varchar);

create table dangbanzhichu (zid integer primary key, zhichujine integer, zhichubak varchar, bak varchar);
insert into dangbanzhichu values (1, 0, '', ''), (2, 0, '', ''), (3, 0, '', ''), (4, 0, '', '');

create table huizongbiao (
    cid serial primary key, jiaobandate varchar, shipin real, wangfei real,
    qitashouru1 real, qitashouru2 real, zhichu1 real, zhichu2 real, zhichu3 real, zhichu4 real,
    hejiyingshou real, zfb real, weixin real, shishou real, chae real,
    zongbak varchar, z1bak varchar, z2bak varchar, z3bak varchar, z4bak varchar, bak varchar);

create table userinfoyuangong (
    userid serial primary key, userloginid varchar, username varchar, userpass varchar,
    userrole integer, zhucedate timestamp default now(), overdate timestamp, barname varchar,
    pcnum integer, email varchar, txtbak varchar, userlimit integer, barmac varchar, usertype varchar);

create table orders (orderid serial primary key, saledate varchar, xiaoji real, lirun real, userdangban varchar);

create table orderdetils (
    orderid integer, pname varchar, category varchar, oldnum integer, addnum integer,
    nownum integer, salesnum integer, xiaoji real, lirun real, saledate varchar, userdangban varchar);
