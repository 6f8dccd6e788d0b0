/*
 * Holds one record of four fields through plain read-write properties. Zhichujine is an int, so it
 * holds whole numbers only.
 */
namespace Model
{
	/// <summary>
	/// dangbanzhichu:实体类
	/// </summary>
	public class dangbanzhichu
	{
		/// <summary>
		/// The int fields start at 0 and the strings at null.
		/// </summary>
		public dangbanzhichu()
		{}
		#region Model
		private int _zid;
		private int _zhichujine;
		private string _zhichubak;
		private string _bak;
		public int Zid
		{
			set{ _zid=value;}
			get{return _zid;}
		}
		public int Zhichujine
		{
			set{ _zhichujine=value;}
			get{return _zhichujine;}
		}
		public string Zhichubak
		{
			set{ _zhichubak=value;}
			get{return _zhichubak;}
		}
		public string Bak
		{
			set{ _bak=value;}
			get{return _bak;}
		}
		#endregion Model

	}
}
