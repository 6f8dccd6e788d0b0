/*
 * Holds one record of twenty-one fields through plain read-write properties, with no arithmetic
 * between them. Hejiyingshou, Shishou and Chae are stored rather than computed, so changing
 * Shipin, Wangfei, Qitashouru1, Qitashouru2 or any Zhichu value leaves them untouched. Each of
 * Zhichu1 to Zhichu4 has a string Z1bak to Z4bak paired with it by name only.
 */
namespace Model
{
	/// <summary>
	/// huizongbiao:实体类
	/// </summary>
	public class huizongbiao
	{
		/// <summary>
		/// A new instance has Cid and every float at 0, and every string, Jiaobandate included, at
		/// null.
		/// </summary>
		public huizongbiao()
		{}
		#region Model
		private int _cid;
		/// <summary>
		/// Jiaobandate is a string, so no date parsing or range check happens here.
		/// </summary>
		private string _jiaobandate;
		/// <summary>
		/// All amount fields are single-precision floats; a value such as 0.1 is stored as the
		/// nearest float, not exactly, so sums built from these fields can show small rounding
		/// differences.
		/// </summary>
		private float _shipin;
		private float _wangfei;
		private float _qitashouru1;
		private float _qitashouru2;
		private float _zhichu1;
		private float _zhichu2;
		private float _zhichu3;
		private float _zhichu4;
		private float _hejiyingshou;
		private float _zfb;
		private float _weixin;
		private float _shishou;
		private float _chae;
		private string _zongbak;
		private string _z1bak;
		private string _z2bak;
		private string _z3bak;
		private string _z4bak;
		private string _bak;
		public int Cid
		{
			set{ _cid=value;}
			get{return _cid;}
		}
		public string Jiaobandate
		{
			set{ _jiaobandate=value;}
			get{return _jiaobandate;}
		}
		public float Shipin
		{
			set{ _shipin=value;}
			get{return _shipin;}
		}
		public float Wangfei
		{
			set{ _wangfei=value;}
			get{return _wangfei;}
		}
		public float Qitashouru1
		{
			set{ _qitashouru1=value;}
			get{return _qitashouru1;}
		}
		public float Qitashouru2
		{
			set{ _qitashouru2=value;}
			get{return _qitashouru2;}
		}
		public float Zhichu1
		{
			set{ _zhichu1=value;}
			get{return _zhichu1;}
		}
		public float Zhichu2
		{
			set{ _zhichu2=value;}
			get{return _zhichu2;}
		}
		public float Zhichu3
		{
			set{ _zhichu3=value;}
			get{return _zhichu3;}
		}
		public float Zhichu4
		{
			set{ _zhichu4=value;}
			get{return _zhichu4;}
		}
		public float Hejiyingshou
		{
			set{ _hejiyingshou=value;}
			get{return _hejiyingshou;}
		}
		public float Zfb
		{
			set{ _zfb=value;}
			get{return _zfb;}
		}
		public float Weixin
		{
			set{ _weixin=value;}
			get{return _weixin;}
		}
		public float Shishou
		{
			set{ _shishou=value;}
			get{return _shishou;}
		}
		public float Chae
		{
			set{ _chae=value;}
			get{return _chae;}
		}
		public string Zongbak
		{
			set{ _zongbak=value;}
			get{return _zongbak;}
		}
		public string Z1bak
		{
			set{ _z1bak=value;}
			get{return _z1bak;}
		}
		public string Z2bak
		{
			set{ _z2bak=value;}
			get{return _z2bak;}
		}
		public string Z3bak
		{
			set{ _z3bak=value;}
			get{return _z3bak;}
		}
		public string Z4bak
		{
			set{ _z4bak=value;}
			get{return _z4bak;}
		}
		public string Bak
		{
			set{ _bak=value;}
			get{return _bak;}
		}
		#endregion Model

	}
}
