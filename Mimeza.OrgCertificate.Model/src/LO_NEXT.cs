/*
 * A plain data holder for one organisation record: private fields, each exposed unchanged through
 * a public get/set property, with the class marked [Serializable] so its fields can be persisted
 * or sent across boundaries. Strings start as null, apart from the status field that starts at
 * "1". Most int? counts start at 0, but the ten _zf_ counts start at null. No method validates or
 * cross-checks values, so there is no required call order, and all rules about consistency live
 * with the callers.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类LO_NEXT 。
	/// </summary>
	[Serializable]
	public class LO_NEXT
	{
		#region Model
		/// <summary>
		/// Runtime serialization of a [Serializable] type works on its private fields by name, so
		/// renaming or removing one of these fields changes the serialized form.
		/// </summary>
		private string _jgsy_code;
		private string _geocode;
		private string _n_name;
		private string _n_name2;
		private string _n_name_gfjc;
		private string _n_name_xgjc;
		private string _n_b_name;
		private string _n_xtlb;
		private string _n_grade;
		private string _n_class;
		private string _n_type;
		private string _n_doc_no;
		private string _n_zzjgdm;
		private string _n_beizhu;
		private string _n_standby1;
		private string _n_standby2;
		private string _n_standby3;
		private string _n_standby4;
		private string _n_zfnsjglb;
		private string _incorporator;
		/// <summary>
		/// Each count is int? with an initializer of 0, so a fresh instance reports 0 rather than
		/// null. A caller can still assign null or a negative number through the property, and it
		/// is stored as given: after N_A_OG2 = null, N_A_OG2 returns null.
		/// </summary>
		private int? _n_a_og2=0;
		private int? _n_r_og2=0;

		/// <summary>
		/// Counts come in pairs sharing a suffix, one with _a_ and one with _r_. The class keeps no
		/// relation between the two, so nothing stops the _r_ value from exceeding the _a_ value.
		/// </summary>
		private int? _n_a_xz_st =0;
		private int? _n_r_xz_st =0;


        private int? _n_a_gq =0;
        private int? _n_r_gq=0;

        private int? _n_a_jgqt=0;
        private int? _n_r_jgqt =0;


        private int? _n_a_lt_st =0;
        private int? _n_r_lt_st =0;

        private int? _n_a_l1_nu =0;
        private int? _n_r_l1_nu =0;

        private int? _n_a_l2_nu = 0;
        private int? _n_r_l2_nu = 0;

        private int? _n_a_zj =0;
        private int? _n_r_zj = 0;

        /// <summary>
        /// Unlike its neighbours, _n_zhouzhuan has no _a_/_r_ partner.
        /// </summary>
        private int? _n_zhouzhuan =0;

        /// <summary>
        /// _n_jzbz, _n_jzrs and _n_r_gwydjs also start at 0.
        /// </summary>
        private int? _n_jzbz=0;
        private int? _n_jzrs=0;
        private int? _n_r_gwydjs=0;
        /// <summary>
        /// This is the only string field with a default. A new instance reports "1" until
        /// JGSY_STATES is set.
        /// </summary>
        private string _jgsy_states = "1";
		/// <summary>
		/// The two QTGZJGS counts also start at 0.
		/// </summary>
		private int? _qtgzjgs=0;
		private int? _qtgzjgsys=0;
		/// <summary>
		/// These ten _zf_ counts have no initializer, so they start as null, not 0. Summing them
		/// with lifted int? arithmetic on a fresh instance gives null: N_A_ZF_GA + N_A_OG2 is null
		/// + 0, which is null. Callers must coalesce, for example (N_A_ZF_GA ?? 0).
		/// </summary>
		private int? _n_a_zf_ga;
		private int? _n_a_zf_jcy;
		private int? _n_a_zf_fy;
		private int? _n_a_zf_sf;
		private int? _n_a_zf_aq;
		private int? _n_r_zf_ga;
		private int? _n_r_zf_jcy;
		private int? _n_r_zf_fy;
		private int? _n_r_zf_sf;
		private int? _n_r_zf_aq;
		/// <summary>
		/// The remaining counts return to the 0 default.
		/// </summary>
		private int? _n_a_ll =0;
		private int? _n_r_ll =0;
		private int? _n_a_jgsy=0;
		private int? _n_r_jgsy=0;
		private int? _n_a_qtsy=0;
		private int? _n_r_qtsy=0;
		/// <summary>
		/// Here the three _a_ fields are declared before their three _r_ partners, not interleaved
		/// as above; all six start at 0.
		/// </summary>
		private int? _n_a_qebk=0;
		private int? _n_a_cebt=0;
		private int? _n_a_jfzl=0;
		private int? _n_r_qebk=0;
		private int? _n_r_cebt=0;
		private int? _n_r_jfzl=0;
		/// <summary>
		/// Apart from running the field initializers above, the parameterless constructor does
		/// nothing, so an instance is filled property by property, for example with an object
		/// initializer.
		/// </summary>
		public LO_NEXT()
		{}
		/// <summary>
		/// Every property is a direct pass-through to its backing field, with no trimming,
		/// conversion, validation or change notification. A read returns exactly the last value
		/// written.
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string GEOCODE
		{
			set{ _geocode=value;}
			get{return _geocode;}
		}
		public string N_NAME
		{
			set{ _n_name=value;}
			get{return _n_name;}
		}
		public string N_NAME2
		{
			set{ _n_name2=value;}
			get{return _n_name2;}
		}
		public string N_NAME_GFJC
		{
			set{ _n_name_gfjc=value;}
			get{return _n_name_gfjc;}
		}
		public string N_NAME_XGJC
		{
			set{ _n_name_xgjc=value;}
			get{return _n_name_xgjc;}
		}
		public string N_B_NAME
		{
			set{ _n_b_name=value;}
			get{return _n_b_name;}
		}
		public string N_XTLB
		{
			set{ _n_xtlb=value;}
			get{return _n_xtlb;}
		}
		public string N_GRADE
		{
			set{ _n_grade=value;}
			get{return _n_grade;}
		}
		public string N_CLASS
		{
			set{ _n_class=value;}
			get{return _n_class;}
		}
		public string N_TYPE
		{
			set{ _n_type=value;}
			get{return _n_type;}
		}
		public string N_DOC_NO
		{
			set{ _n_doc_no=value;}
			get{return _n_doc_no;}
		}
		public string N_ZZJGDM
		{
			set{ _n_zzjgdm=value;}
			get{return _n_zzjgdm;}
		}
		public int? N_A_OG2
		{
			set{ _n_a_og2=value;}
			get{return _n_a_og2;}
		}
		public int? N_R_OG2
		{
			set{ _n_r_og2=value;}
			get{return _n_r_og2;}
		}
		public int? N_A_XZ_ST
		{
			set{ _n_a_xz_st=value;}
			get{return _n_a_xz_st;}
		}
		public int? N_R_XZ_ST
		{
			set{ _n_r_xz_st=value;}
			get{return _n_r_xz_st;}
		}
		public int? N_A_GQ
		{
			set{ _n_a_gq=value;}
			get{return _n_a_gq;}
		}
		public int? N_R_GQ
		{
			set{ _n_r_gq=value;}
			get{return _n_r_gq;}
		}
		public int? N_A_JGQT
		{
			set{ _n_a_jgqt=value;}
			get{return _n_a_jgqt;}
		}
		public int? N_R_JGQT
		{
			set{ _n_r_jgqt=value;}
			get{return _n_r_jgqt;}
		}
		public int? N_A_LT_ST
		{
			set{ _n_a_lt_st=value;}
			get{return _n_a_lt_st;}
		}
		public int? N_R_LT_ST
		{
			set{ _n_r_lt_st=value;}
			get{return _n_r_lt_st;}
		}
		public int? N_A_L1_NU
		{
			set{ _n_a_l1_nu=value;}
			get{return _n_a_l1_nu;}
		}
		public int? N_R_L1_NU
		{
			set{ _n_r_l1_nu=value;}
			get{return _n_r_l1_nu;}
		}
		public int? N_A_L2_NU
		{
			set{ _n_a_l2_nu=value;}
			get{return _n_a_l2_nu;}
		}
		public int? N_R_L2_NU
		{
			set{ _n_r_l2_nu=value;}
			get{return _n_r_l2_nu;}
		}
		/// <summary>
		/// N_BEIZHU is stored as given, with no length limit or null check.
		/// </summary>
		public string N_BEIZHU
		{
			set{ _n_beizhu=value;}
			get{return _n_beizhu;}
		}
		public int? N_A_ZJ
		{
			set{ _n_a_zj=value;}
			get{return _n_a_zj;}
		}
		public int? N_R_ZJ
		{
			set{ _n_r_zj=value;}
			get{return _n_r_zj;}
		}
		public int? N_ZHOUZHUAN
		{
			set{ _n_zhouzhuan=value;}
			get{return _n_zhouzhuan;}
		}
		public int? N_JZBZ
		{
			set{ _n_jzbz=value;}
			get{return _n_jzbz;}
		}
		public int? N_JZRS
		{
			set{ _n_jzrs=value;}
			get{return _n_jzrs;}
		}
		public int? N_R_GWYDJS
		{
			set{ _n_r_gwydjs=value;}
			get{return _n_r_gwydjs;}
		}
		/// <summary>
		/// The setter accepts null or any other string and overwrites the "1" default without
		/// checking it.
		/// </summary>
		public string JGSY_STATES
		{
			set{ _jgsy_states=value;}
			get{return _jgsy_states;}
		}
		public string N_STANDBY1
		{
			set{ _n_standby1=value;}
			get{return _n_standby1;}
		}
		public string N_STANDBY2
		{
			set{ _n_standby2=value;}
			get{return _n_standby2;}
		}
		public string N_STANDBY3
		{
			set{ _n_standby3=value;}
			get{return _n_standby3;}
		}
		public string N_STANDBY4
		{
			set{ _n_standby4=value;}
			get{return _n_standby4;}
		}
		public string N_ZFNSJGLB
		{
			set{ _n_zfnsjglb=value;}
			get{return _n_zfnsjglb;}
		}
		public int? QTGZJGS
		{
			set{ _qtgzjgs=value;}
			get{return _qtgzjgs;}
		}
		public int? QTGZJGSYS
		{
			set{ _qtgzjgsys=value;}
			get{return _qtgzjgsys;}
		}
		public string INCORPORATOR
		{
			set{ _incorporator=value;}
			get{return _incorporator;}
		}
		public int? N_A_LL
		{
			set{ _n_a_ll=value;}
			get{return _n_a_ll;}
		}
		public int? N_R_LL
		{
			set{ _n_r_ll=value;}
			get{return _n_r_ll;}
		}
		public int? N_A_JGSY
		{
			set{ _n_a_jgsy=value;}
			get{return _n_a_jgsy;}
		}
		public int? N_R_JGSY
		{
			set{ _n_r_jgsy=value;}
			get{return _n_r_jgsy;}
		}
		public int? N_A_QTSY
		{
			set{ _n_a_qtsy=value;}
			get{return _n_a_qtsy;}
		}
		public int? N_R_QTSY
		{
			set{ _n_r_qtsy=value;}
			get{return _n_r_qtsy;}
		}
		/// <summary>
		/// Unlike the neighbouring count properties, N_A_ZF_* and N_R_ZF_* return null until they
		/// are assigned.
		/// </summary>
		public int? N_A_ZF_GA
		{
			set{ _n_a_zf_ga=value;}
			get{return _n_a_zf_ga;}
		}
		public int? N_A_ZF_JCY
		{
			set{ _n_a_zf_jcy=value;}
			get{return _n_a_zf_jcy;}
		}
		public int? N_A_ZF_FY
		{
			set{ _n_a_zf_fy=value;}
			get{return _n_a_zf_fy;}
		}
		public int? N_A_ZF_SF
		{
			set{ _n_a_zf_sf=value;}
			get{return _n_a_zf_sf;}
		}
		public int? N_A_ZF_AQ
		{
			set{ _n_a_zf_aq=value;}
			get{return _n_a_zf_aq;}
		}
		public int? N_R_ZF_GA
		{
			set{ _n_r_zf_ga=value;}
			get{return _n_r_zf_ga;}
		}
		public int? N_R_ZF_JCY
		{
			set{ _n_r_zf_jcy=value;}
			get{return _n_r_zf_jcy;}
		}
		public int? N_R_ZF_FY
		{
			set{ _n_r_zf_fy=value;}
			get{return _n_r_zf_fy;}
		}
		public int? N_R_ZF_SF
		{
			set{ _n_r_zf_sf=value;}
			get{return _n_r_zf_sf;}
		}
		public int? N_R_ZF_AQ
		{
			set{ _n_r_zf_aq=value;}
			get{return _n_r_zf_aq;}
		}
		/// <summary>
		/// These three counts, with the three N_R_ counterparts below, read 0 on a new instance.
		/// </summary>
		public int? N_A_QEBK
		{
			set{ _n_a_qebk=value;}
			get{return _n_a_qebk;}
		}
		public int? N_A_CEBT
		{
			set{ _n_a_cebt=value;}
			get{return _n_a_cebt;}
		}
		public int? N_A_JFZL
		{
			set{ _n_a_jfzl=value;}
			get{return _n_a_jfzl;}
		}
		public int? N_R_QEBK
		{
			set{ _n_r_qebk=value;}
			get{return _n_r_qebk;}
		}
		public int? N_R_CEBT
		{
			set{ _n_r_cebt=value;}
			get{return _n_r_cebt;}
		}
		/// <summary>
		/// N_R_JFZL, like every other count here, accepts null, and that null then replaces the 0
		/// default.
		/// </summary>
		public int? N_R_JFZL
		{
			set{ _n_r_jfzl=value;}
			get{return _n_r_jfzl;}
		}
		#endregion Model

	}
}
