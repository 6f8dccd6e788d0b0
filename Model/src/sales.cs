/*
 * Holds one record of eleven fields through plain read-write properties. Oldnum, Addnum, Nownum
 * and Salesnum are independent ints and Xiaoji and Lirun independent floats, so no setter derives
 * one from the others and the object keeps whatever combination it is given.
 */
namespace Model
{
	/// <summary>
	/// sales:实体类
	/// </summary>
	public class sales
	{
		/// <summary>
		/// Every int and float starts at 0 and every string at null.
		/// </summary>
		public sales()
		{}
		#region Model
		private int _orderid;
		private string _pname;
		private string _category;
		private int _oldnum;
		private int _addnum;
		private int _nownum;
		private int _salesnum;
		/// <summary>
		/// Xiaoji and Lirun are floats, held to about seven significant digits.
		/// </summary>
		private float _xiaoji;
		private float _lirun;
		/// <summary>
		/// Saledate is a plain string with no parsing, so its format is whatever the caller writes.
		/// </summary>
		private string _saledate;
		private string _userdangban;
		public int Orderid
		{
			set{ _orderid=value;}
			get{return _orderid;}
		}
		public string Pname
		{
			set{ _pname=value;}
			get{return _pname;}
		}
		public string Category
		{
			set{ _category=value;}
			get{return _category;}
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
		public int Salesnum
		{
			set{ _salesnum=value;}
			get{return _salesnum;}
		}
		public float Xiaoji
		{
			set{ _xiaoji=value;}
			get{return _xiaoji;}
		}
		public float Lirun
		{
			set{ _lirun=value;}
			get{return _lirun;}
		}
		public string Saledate
		{
			set{ _saledate=value;}
			get{return _saledate;}
		}
		public string Userdangban
		{
			set{ _userdangban=value;}
			get{return _userdangban;}
		}
		#endregion Model

	}
}
