/*
 * Holds one user record of fourteen fields through plain read-write properties, with no checks or
 * links between them; the System import supplies DateTime for ZhuceDate and OverDate.
 */
using System;
namespace Model
{
	/// <summary>
	/// userinfoyuangong:实体类
	/// </summary>
	public class userinfoyuangong
	{
		/// <summary>
		/// A new instance has the int fields at 0, the strings at null, and both DateTime fields at
		/// DateTime.MinValue, the default of the DateTime value type.
		/// </summary>
		public userinfoyuangong()
		{}
		#region Model
		private int _userid;
		private string _userloginid;
		private string _username;
		private string _userpass;
		private int _userrole;
		private DateTime _zhucedate;
		/// <summary>
		/// OverDate is never compared with ZhuceDate in this class, so an OverDate earlier than
		/// ZhuceDate is accepted as set.
		/// </summary>
		private DateTime _overdate;
		private string _barname;
		private int _pcnum;
		private string _email;
		private string _txtbak;
		private int _userlimit;
		private string _barmac;
		private string _usertype;
		/// <summary>
		/// Several property names use mixed case, such as UserloginId and PcNum, unlike their
		/// lowercase fields; outside code sees only the property names as written.
		/// </summary>
		public int UserId
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public string UserloginId
		{
			set{ _userloginid=value;}
			get{return _userloginid;}
		}
		public string UserName
		{
			set{ _username=value;}
			get{return _username;}
		}
		public string UserPass
		{
			set{ _userpass=value;}
			get{return _userpass;}
		}
		public int UserRole
		{
			set{ _userrole=value;}
			get{return _userrole;}
		}
		public DateTime ZhuceDate
		{
			set{ _zhucedate=value;}
			get{return _zhucedate;}
		}
		public DateTime OverDate
		{
			set{ _overdate=value;}
			get{return _overdate;}
		}
		public string BarName
		{
			set{ _barname=value;}
			get{return _barname;}
		}
		public int PcNum
		{
			set{ _pcnum=value;}
			get{return _pcnum;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		public string TxtBak
		{
			set{ _txtbak=value;}
			get{return _txtbak;}
		}
		public int UserLimit
		{
			set{ _userlimit=value;}
			get{return _userlimit;}
		}
		public string BarMac
		{
			set{ _barmac=value;}
			get{return _barmac;}
		}
		public string UserType
		{
			set{ _usertype=value;}
			get{return _usertype;}
		}
		#endregion Model

	}
}
