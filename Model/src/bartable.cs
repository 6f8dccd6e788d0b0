/*
 * Holds one record of eighteen fields behind plain read-write properties, with nothing computed
 * between them. Setting Oldnum, Addnum or Nownum, or Kucunbig or Kucunsom, changes no other
 * property, so the object keeps whatever combination of values it is given.
 */
namespace Model
{
	/// <summary>
	/// bartable:实体类
	/// </summary>
	public class bartable
	{
		/// <summary>
		/// A new instance starts with every int and float field at 0 and every string field at
		/// null.
		/// </summary>
		public bartable()
		{}
		#region Model
		private int _pid;
		private string _category;
		private int _snumber;
		private string _pname;
		private string _ptype;
		/// <summary>
		/// Pbuyprice and Pretailprice are single-precision floats, about seven significant digits,
		/// so a value such as 12.35 is kept as the nearest float rather than exactly.
		/// </summary>
		private float _pbuyprice;
		private float _pretailprice;
		private int _over;
		private int _categorynum;
		private int _kucunbig;
		private int _kucunsom;
		private int _red;
		private int _oldnum;
		private int _addnum;
		private int _nownum;
		private string _prompt;
		private int _barred;
		private string _bak;
		public int Pid
		{
			set{ _pid=value;}
			get{return _pid;}
		}
		public string Category
		{
			set{ _category=value;}
			get{return _category;}
		}
		/// <summary>
		/// The property name SNumber differs in case from its field _snumber; the property name is
		/// the one visible to callers.
		/// </summary>
		public int SNumber
		{
			set{ _snumber=value;}
			get{return _snumber;}
		}
		public string Pname
		{
			set{ _pname=value;}
			get{return _pname;}
		}
		public string Ptype
		{
			set{ _ptype=value;}
			get{return _ptype;}
		}
		public float Pbuyprice
		{
			set{ _pbuyprice=value;}
			get{return _pbuyprice;}
		}
		public float Pretailprice
		{
			set{ _pretailprice=value;}
			get{return _pretailprice;}
		}
		public int Over
		{
			set{ _over=value;}
			get{return _over;}
		}
		public int Categorynum
		{
			set{ _categorynum=value;}
			get{return _categorynum;}
		}
		public int Kucunbig
		{
			set{ _kucunbig=value;}
			get{return _kucunbig;}
		}
		public int Kucunsom
		{
			set{ _kucunsom=value;}
			get{return _kucunsom;}
		}
		public int Red
		{
			set{ _red=value;}
			get{return _red;}
		}
		public int Oldnum
		{
			set{ _oldnum=value;}
			get{return _oldnum;}
		}
		public int Addnum
		{
			set{ _addnum=value;}
			get{return _addnum;}
		}
		public int Nownum
		{
			set{ _nownum=value;}
			get{return _nownum;}
		}
		public string Prompt
		{
			set{ _prompt=value;}
			get{return _prompt;}
		}
		public int Barred
		{
			set{ _barred=value;}
			get{return _barred;}
		}
		public string Bak
		{
			set{ _bak=value;}
			get{return _bak;}
		}
		#endregion Model

	}
}
