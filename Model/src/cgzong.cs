/*
 * Holds one record of five fields through plain read-write properties with no checks. Pdatetime is
 * kept as a string, so its format is never parsed or validated here.
 */
namespace Model
{
	/// <summary>
	/// cgzong:实体类
	/// </summary>
	public class cgzong
	{
		/// <summary>
		/// A new instance has Pid and Pjine at 0 and all strings at null.
		/// </summary>
		public cgzong()
		{}
		#region Model
		private int _pid;
		private string _pdatetime;
		private float _pjine;
		private string _pren;
		private string _bak;
		public int Pid
		{
			set{ _pid=value;}
			get{return _pid;}
		}
		public string Pdatetime
		{
			set{ _pdatetime=value;}
			get{return _pdatetime;}
		}
		public float Pjine
		{
			set{ _pjine=value;}
			get{return _pjine;}
		}
		public string Pren
		{
			set{ _pren=value;}
			get{return _pren;}
		}
		public string Bak
		{
			set{ _bak=value;}
			get{return _bak;}
		}
		#endregion Model

	}
}
