/*
 * Holds one record as a plain property bag: two string properties followed by a long run of
 * nullable integer counts. Every property passes straight through to its own private backing
 * field, with no validation, conversion or arithmetic across fields, so data enters and leaves
 * only through these getters and setters. New instances start with each count at zero through
 * field initializers and with both strings null. No call order is required; any property can be
 * read or written at any time after construction.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// [Serializable] lets formatters such as BinaryFormatter write this object. Those formatters
    /// store the private fields by name, not the properties, so renaming or removing a backing
    /// field in the Model region stops earlier serialized data from restoring that value. During
    /// such deserialization neither the constructor nor the field initializers run, so a count that
    /// was stored as null comes back null rather than zero.
    /// </summary>
    [Serializable]
    public class BMLDZS
    {
        /// <summary>
        /// The empty constructor still runs the field initializers below, so a freshly built
        /// instance reports 0 for every count and null for both strings. Keep a public
        /// parameterless constructor, because code such as XmlSerializer creates the object first
        /// and sets properties afterwards.
        /// </summary>
        public BMLDZS()
        { }

        /// <summary>
        /// Starts as null, not as an empty string. The setter stores any string unchanged,
        /// including null or whitespace, so callers that compare or look up by this value must
        /// handle null themselves.
        /// </summary>
        public string JGSY_CODE {
            get { return _jgsy_code; }
            set { _jgsy_code = value; }
        }

        /// <summary>
        /// Like JGSY_CODE, nothing checks or trims the stored value, and it stays null until
        /// assigned.
        /// </summary>
        public string DWLX {
            get { return _dwlx; }
            set { _dwlx = value; }
        }

        /// <summary>
        /// Each Int32? count from here down follows one pattern: the getter returns the field and
        /// the setter overwrites it, with no range check. Negative numbers are kept as given.
        /// Assigning null replaces the initial 0, so empty and zero differ. After ZSZJ = null,
        /// ZSZJ.HasValue is false, while ZSZJ.GetValueOrDefault() still returns 0, just as it does
        /// for a new instance.
        /// </summary>
        public Int32? ZSZJ {
            get { return _zszj; }
            set { _zszj = value; }
        }

        public Int32? RSZJ {
            get { return _rszj; }
            set { _rszj = value; }
        }

        public Int32? LDZSXJ {
            get { return _ldzsxj; }
            set { _ldzsxj = value; }
        }

        public Int32? LDRSXJ {
            get { return _ldrsxj; }
            set { _ldrsxj = value; }
        }

        /// <summary>
        /// No property is computed from another, so setting one count leaves every other count as
        /// it was. For example, raising LDZS from 0 to 3 changes neither LDZSXJ nor ZSZJ. Any
        /// figures that must agree have to be kept in step by the code that sets them.
        /// </summary>
        public Int32? LDZS {
            get { return _ldzs; }
            set { _ldzs = value; }
        }

        public Int32? LDRS {
            get { return _ldrs; }
            set { _ldrs = value; }
        }

        public Int32? BMLDZZBZ {
            get { return _bmldzzbz; }
            set { _bmldzzbz = value; }
        }

        public Int32? BMLDZZZZ {
            get { return _bmldzzzz; }
            set { _bmldzzzz = value; }
        }

        public Int32? BMLDFZBZ {
            get { return _bmldfzbz; }
            set { _bmldfzbz = value; }
        }

        public Int32? BMLDFZZZ {
            get { return _bmldfzzz; }
            set { _bmldfzzz = value; }
        }

        public Int32? BMQTLDBZ {
            get { return _bmqtldbz; }
            set { _bmqtldbz = value; }
        }

        public Int32? BMQTLDZZ {
            get { return _bmqtldzz; }
            set { _bmqtldzz = value; }
        }

        public Int32? SZSBZ {
            get { return _szsbz; }
            set { _szsbz = value; }
        }

        public Int32? SZSZZ {
            get { return _szszz; }
            set { _szszz = value; }
        }

        public Int32? NSLDZZBZ {
            get { return _nsldzzbz; }
            set { _nsldzzbz = value; }
        }

        public Int32? NSLDZZZZ {
            get { return _nsldzzzz; }
            set { _nsldzzzz = value; }
        }

        public Int32? NSLDFZBZ {
            get { return _nsldfzbz; }
            set { _nsldfzbz = value; }
        }

        public Int32? NSLDFZZZ {
            get { return _nsldfzzz; }
            set { _nsldfzzz = value; }
        }

        public Int32? HDLDZSZJ {
            get { return _hdldzszj; }
            set { _hdldzszj = value; }
        }

        public Int32? SPLDRSZJ {
            get { return _spldrszj; }
            set { _spldrszj = value; }
        }

        public Int32? SBJZZBZ {
            get { return _sbjzzbz; }
            set { _sbjzzbz = value; }
        }

        public Int32? SBJZZZZ {
            get { return _sbjzzzz; }
            set { _sbjzzzz = value; }
        }

        public Int32? SBJFZBZ {
            get { return _sbjfzbz; }
            set { _sbjfzbz = value; }
        }

        public Int32? SBJFZZZ {
            get { return _sbjfzzz; }
            set { _sbjfzzz = value; }
        }

        public Int32? TJJZZBZ {
            get { return _tjjzzbz; }
            set { _tjjzzbz = value; }
        }

        public Int32? TJJZZZZ {
            get { return _tjjzzzz; }
            set { _tjjzzzz = value; }
        }

        public Int32? TJJFZBZ {
            get { return _tjjfzbz; }
            set { _tjjfzbz = value; }
        }

        public Int32? TJJFZZZ {
            get { return _tjjfzzz; }
            set { _tjjfzzz = value; }
        }

        public Int32? XCJZZBZ {
            get { return _xcjzzbz; }
            set { _xcjzzbz = value; }
        }

        public Int32? XCJZZZZ {
            get { return _xcjzzzz; }
            set { _xcjzzzz = value; }
        }

        public Int32? XCJFZBZ {
            get { return _xcjfzbz; }
            set { _xcjfzbz = value; }
        }

        public Int32? XCJFZZZ {
            get { return _xcjfzzz; }
            set { _xcjfzzz = value; }
        }

        public Int32? XKJZZBZ {
            get { return _xkjzzbz; }
            set { _xkjzzbz = value; }
        }

        public Int32? XKJZZZZ {
            get { return _xkjzzzz; }
            set { _xkjzzzz = value; }
        }

        public Int32? XKJFZBZ {
            get { return _xkjfzbz; }
            set { _xkjfzbz = value; }
        }

        public Int32? XKJFZZZ {
            get { return _xkjfzzz; }
            set { _xkjfzzz = value; }
        }

        public Int32? GJZZBZ {
            get { return _gjzzbz; }
            set { _gjzzbz = value; }
        }

        public Int32? GJZZZZ {
            get { return _gjzzzz; }
            set { _gjzzzz = value; }
        }

        public Int32? LDZSGPZJ {
            get { return _ldzsgpzj; }
            set { _ldzsgpzj = value; }
        }

        public Int32? LDRSGPZJ {
            get { return _ldrsgpzj; }
            set { _ldrsgpzj = value; }
        }

        /// <summary>
        /// Adding counts needs care with null. C# lifted addition on Int32? yields null if either
        /// operand is null, so BMLDZSGPS + NSLDZSGPS is null when one was set to null, even if the
        /// other holds 5. Use GetValueOrDefault() on each operand to get 5 instead.
        /// </summary>
        public Int32? BMLDZSGPS {
            get { return _bmldzsgps; }
            set { _bmldzsgps = value; }
        }

        public Int32? BMLDRSGPS {
            get { return _bmldrsgps; }
            set { _bmldrsgps = value; }
        }

        public Int32? NSLDZSGPS {
            get { return _nsldzsgps; }
            set { _nsldzsgps = value; }
        }

        public Int32? NSLDRSGPS {
            get { return _nsldrsgps; }
            set { _nsldrsgps = value; }
        }

        public Int32? FLDZS {
            get { return _fldzs; }
            set { _fldzs = value; }
        }

        public Int32? FLDRS {
            get { return _fldrs; }
            set { _fldrs = value; }
        }

        public Int32? FLDZSZJ {
            get { return _fldzszj; }
            set { _fldzszj = value; }
        }

        public Int32? FLDRSZJ {
            get { return _fldrszj; }
            set { _fldrszj = value; }
        }

        public Int32? XSYBZ {
            get { return _xsybz; }
            set { _xsybz = value; }
        }

        public Int32? XSYZZ {
            get { return _xsyzz; }
            set { _xsyzz = value; }
        }

        public Int32? FXSYBZ {
            get { return _fxsybz; }
            set { _fxsybz = value; }
        }

        public Int32? FXSYZZ {
            get { return _fxsyzz; }
            set { _fxsyzz = value; }
        }

        public Int32? DYYBZ {
            get { return _dyybz; }
            set { _dyybz = value; }
        }

        public Int32? DYYZZ {
            get { return _dyyzz; }
            set { _dyyzz = value; }
        }

        public Int32? FDYYBZ {
            get { return _fdyybz; }
            set { _fdyybz = value; }
        }

        public Int32? FDYYZZ {
            get { return _fdyyzz; }
            set { _fdyyzz = value; }
        }

        public Int32? ZRKYBZ {
            get { return _zrkybz; }
            set { _zrkybz = value; }
        }

        public Int32? ZRKYZZ {
            get { return _zrkyzz; }
            set { _zrkyzz = value; }
        }

        public Int32? FZRKYBZ {
            get { return _fzrkybz; }
            set { _fzrkybz = value; }
        }

        public Int32? FZRKYZZ {
            get { return _fzrkyzz; }
            set { _fzrkyzz = value; }
        }

        public Int32? KYBZ {
            get { return _kybz; }
            set { _kybz = value; }
        }

        public Int32? KYZZ {
            get { return _kyzz; }
            set { _kyzz = value; }
        }

        public Int32? BSYBZ {
            get { return _bsybz; }
            set { _bsybz = value; }
        }

        public Int32? BSYZZ {
            get { return _bsyzz; }
            set { _bsyzz = value; }
        }

        public Int32? BDJBZ {
            get { return _bdjbz; }
            set { _bdjbz = value; }
        }

        public Int32? BDJZZ {
            get { return _bdjzz; }
            set { _bdjzz = value; }
        }

        public Int32? GJFZBZ {
            get { return _gjfzbz; }
            set { _gjfzbz = value; }
        }

        public Int32? GJFZZZ {
            get { return _gjfzzz; }
            set { _gjfzzz = value; }
        }

        /// <summary>
        /// The properties ending in 2 have their own backing fields (_nsldzzbz2 and the three after
        /// it). They share no storage with NSLDZZBZ and its siblings, so writing one pair never
        /// changes the other.
        /// </summary>
        public Int32? NSLDZZBZ2 {
            get { return _nsldzzbz2; }
            set { _nsldzzbz2 = value; }
        }

        public Int32? NSLDZZZZ2 {
            get { return _nsldzzzz2; }
            set { _nsldzzzz2 = value; }
        }

        public Int32? NSLDFZBZ2 {
            get { return _nsldfzbz2; }
            set { _nsldfzbz2 = value; }
        }

        public Int32? NSLDFZZZ2 {
            get { return _nsldfzzz2; }
            set { _nsldfzzz2 = value; }
        }

        public Int32? GJJZZBZ {
            get { return _gjjzzbz; }
            set { _gjjzzbz = value; }
        }

        public Int32? GJJFZBZ {
            get { return _gjjfzbz; }
            set { _gjjfzbz = value; }
        }

        public Int32? GJJZZZZ {
            get { return _gjjzzzz; }
            set { _gjjzzzz = value; }
        }

        public Int32? GJJFZZZ {
            get { return _gjjfzzz; }
            set { _gjjfzzz = value; }
        }

        public Int32? QTLDZS {
            get { return _qtldzs; }
            set { _qtldzs = value; }
        }

        public Int32? WDJBZS {
            get { return _wdjbzs; }
            set { _wdjbzs = value; }
        }

        public Int32? QTBZS {
            get { return _qtbzs; }
            set { _qtbzs = value; }
        }

        public Int32? WDJZZS {
            get { return _wdjzzs; }
            set { _wdjzzs = value; }
        }

        public Int32? QTZZS {
            get { return _qtzzs; }
            set { _qtzzs = value; }
        }

        public Int32? QTLDZZ {
            get { return _qtldzz; }
            set { _qtldzz = value; }
        }

        public Int32? FLDQTBZS {
            get { return _fldqtbzs; }
            set { _fldqtbzs = value; }
        }

        public Int32? FLDQTZZS {
            get { return _fldqtzzs; }
            set { _fldqtzzs = value; }
        }

        /// <summary>
        /// GWYDJS behaves like every other count. Adding a new count means adding both a property
        /// here and a backing field in the Model region. Give the field an = 0 initializer if new
        /// instances should report zero rather than null.
        /// </summary>
        public Int32? GWYDJS {
            get { return _gwydjs; }
            set { _gwydjs = value; }
        }

        #region Model

        /// <summary>
        /// The two string fields have no initializer, so they take the reference-type default of
        /// null.
        /// </summary>
        private string _jgsy_code;
        private string _dwlx;
        /// <summary>
        /// Each = 0 initializer gives its count a value at construction. Removing one would make
        /// that property start as null, which changes the result for callers that test HasValue or
        /// add counts together. Because serialized data is keyed by these private field names,
        /// renaming a field has wider effects than renaming its property.
        /// </summary>
        private Int32? _zszj = 0;
        private Int32? _rszj = 0;
        private Int32? _ldzsxj = 0;
        private Int32? _ldrsxj = 0;
        private Int32? _ldzs = 0;
        private Int32? _ldrs = 0;
        private Int32? _bmldzzbz = 0;
        private Int32? _bmldzzzz = 0;
        private Int32? _bmldfzbz = 0;
        private Int32? _bmldfzzz = 0;
        private Int32? _bmqtldbz = 0;
        private Int32? _bmqtldzz = 0;
        private Int32? _szsbz = 0;
        private Int32? _szszz = 0;
        private Int32? _nsldzzbz = 0;
        private Int32? _nsldzzzz = 0;
        private Int32? _nsldfzbz = 0;
        private Int32? _nsldfzzz = 0;
        private Int32? _hdldzszj = 0;
        private Int32? _spldrszj = 0;
        private Int32? _sbjzzbz = 0;
        private Int32? _sbjzzzz = 0;
        private Int32? _sbjfzbz = 0;
        private Int32? _sbjfzzz = 0;
        private Int32? _tjjzzbz = 0;
        private Int32? _tjjzzzz = 0;
        private Int32? _tjjfzbz = 0;
        private Int32? _tjjfzzz = 0;
        private Int32? _xcjzzbz = 0;
        private Int32? _xcjzzzz = 0;
        private Int32? _xcjfzbz = 0;
        private Int32? _xcjfzzz = 0;
        private Int32? _xkjzzbz = 0;
        private Int32? _xkjzzzz = 0;
        private Int32? _xkjfzbz = 0;
        private Int32? _xkjfzzz = 0;
        private Int32? _gjzzbz = 0;
        private Int32? _gjzzzz = 0;
        private Int32? _ldzsgpzj = 0;
        private Int32? _ldrsgpzj = 0;
        private Int32? _bmldzsgps = 0;
        private Int32? _bmldrsgps = 0;
        private Int32? _nsldzsgps = 0;
        private Int32? _nsldrsgps = 0;
        private Int32? _fldzs = 0;
        private Int32? _fldrs = 0;
        private Int32? _fldzszj = 0;
        private Int32? _fldrszj = 0;
        private Int32? _xsybz = 0;
        private Int32? _xsyzz = 0;
        private Int32? _fxsybz = 0;
        private Int32? _fxsyzz = 0;
        private Int32? _dyybz = 0;
        private Int32? _dyyzz = 0;
        private Int32? _fdyybz = 0;
        private Int32? _fdyyzz = 0;
        private Int32? _zrkybz = 0;
        private Int32? _zrkyzz = 0;
        private Int32? _fzrkybz = 0;
        private Int32? _fzrkyzz = 0;
        private Int32? _kybz = 0;
        private Int32? _kyzz = 0;
        private Int32? _bsybz = 0;
        private Int32? _bsyzz = 0;
        private Int32? _bdjbz = 0;
        private Int32? _bdjzz = 0;
        private Int32? _gjfzbz = 0;
        private Int32? _gjfzzz = 0;
        private Int32? _nsldzzbz2 = 0;
        private Int32? _nsldzzzz2 = 0;
        private Int32? _nsldfzbz2 = 0;
        private Int32? _nsldfzzz2 = 0;
        private Int32? _gjjzzbz = 0;
        private Int32? _gjjfzbz = 0;
        private Int32? _gjjzzzz = 0;
        private Int32? _gjjfzzz = 0;
        private Int32? _qtldzs = 0;
        private Int32? _wdjbzs = 0;
        private Int32? _qtbzs = 0;
        private Int32? _wdjzzs = 0;
        private Int32? _qtzzs = 0;
        private Int32? _qtldzz = 0;
        private Int32? _fldqtbzs = 0;
        private Int32? _fldqtzzs = 0;
        /// <summary>
        /// Declaration order here has no effect on behaviour, since each property reaches its field
        /// only by name. What matters is that every property keeps exactly one field of the same
        /// type.
        /// </summary>
        private Int32? _gwydjs = 0;
        #endregion
    }
}
