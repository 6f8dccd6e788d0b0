/*
 * Holds one record as seven fields exposed through read-write properties, with no logic, checks or
 * links to other types; each setter stores the value as given and each getter returns it
 * unchanged.
 */
namespace Model
{
	/// <summary>
	/// baraddjilu:实体类
	/// </summary>
	public class baraddjilu
	{
		/// <summary>
		/// A new instance leaves the int fields at 0 and the string fields at null until they are
		/// set.
		/// </summary>
		public baraddjilu()
		{}
		#region Model
		private int _aid;
		private string _addtime;
		private string _pname;
		private string _category;
		private int _pnum;
		private int _over;
		private string _bak;
		public int Aid
		{
			set{ _aid=value;}
			get{return _aid;}
		}
		public string Addtime
		{
			set{ _addtime=value;}
			get{return _addtime;}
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
		public int Pnum
		{
			set{ _pnum=value;}
			get{return _pnum;}
		}
		public int Over
		{
			set{ _over=value;}
			get{return _over;}
		}
		public string Bak
		{
			set{ _bak=value;}
			get{return _bak;}
		}
		#endregion Model

	}
}
