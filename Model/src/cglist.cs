/*
 * Holds one record of ten fields behind plain read-write properties. No setter derives one
 * property from another, so Pjine is not recomputed when Pbuyprice, Guige, Bignum or Somnum
 * change.
 */
namespace Model
{
	/// <summary>
	/// cglist:实体类
	/// </summary>
	public class cglist
	{
		/// <summary>
		/// Pid and Cgid both start at 0 on a new instance, and nothing here ties either to another
		/// record.
		/// </summary>
		public cglist()
		{}
		#region Model
		private int _pid;
		private int _cgid;
		private string _pname;
		private string _pcategory;
		private int _guige;
		private int _bignum;
		private int _somnum;
		/// <summary>
		/// Pbuyprice and Pjine are floats, so amounts are held to single precision.
		/// </summary>
		private float _pbuyprice;
		private float _pjine;
		private string _bak;
		public int Pid
		{
			set{ _pid=value;}
			get{return _pid;}
		}
		public int Cgid
		{
			set{ _cgid=value;}
			get{return _cgid;}
		}
		public string Pname
		{
			set{ _pname=value;}
			get{return _pname;}
		}
		public string Pcategory
		{
			set{ _pcategory=value;}
			get{return _pcategory;}
		}
		public int Guige
		{
			set{ _guige=value;}
			get{return _guige;}
		}
		public int Bignum
		{
			set{ _bignum=value;}
			get{return _bignum;}
		}
		public int Somnum
		{
			set{ _somnum=value;}
			get{return _somnum;}
		}
		public float Pbuyprice
		{
			set{ _pbuyprice=value;}
			get{return _pbuyprice;}
		}
		public float Pjine
		{
			set{ _pjine=value;}
			get{return _pjine;}
		}
		public string Bak
		{
			set{ _bak=value;}
			get{return _bak;}
		}
		#endregion Model

	}
}
