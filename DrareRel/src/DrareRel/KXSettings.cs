/*
 * Defines a project's serializable settings model and several report record types. KXSettings
 * gathers many typed lists into one object. xDeserialize replaces the shared instance, Current,
 * with what is read from KXSettings.XML in the settings folder, and xSerialize writes it back, so
 * callers load before reading and save after changing. The other classes are plain field holders:
 * each has a parameterless constructor for serialization and convenience constructors that fill
 * some fields and leave the rest at their defaults.
 */
using System;
using System.Collections.Generic;

namespace DrareRel
{
    [Serializable()]
    public class KXSettings
    {
        public List<KXLevel> mLevels;
        public List<KXBuildDef> mBuildDefs;
        public List<KXParameter> mParameters;
        public List<KXType> mTypeNames;
        public List<KXTypeCondition> mTypeConditions;
        public List<KXDwgDetails> mDwgDetails;
        public List<KXDwgDetails1> mDwgDetails1s;
        public List<KXAreaDefn> mAreaComplexDefs;
        public List<KXLenDef> mLenComplexDefs;
        public List<KXGrpArea> mGroupAreas;
        public List<KXRLChart> mCQRLCharts;
        public List<KXCustomRep> mCustomReports;
        public List<KXScript> mCQScripts;
        public List<KXLookUpDef> mCQDefLookUps;
        public List<KXLookUpData> mLookUpData;
        public List<gFont> mFonts;
        public List<KXCondition1> mConditions1;

        public string mVideoName; 
        /// <summary>
        /// mVerNo wraps a private field so that it starts as an empty string rather than null.
        /// </summary>
        private string xVerNo = "";
        public string mVerNo { get { return xVerNo; } set { xVerNo = value; } }
        public List<gEntity> mLDTEntitys;
        public List<LSDwgDef> mLDTLSDwgDef;
        public List<LSDesDef> mLDTLSDesDef;
        public List<gPointsPlan> mLDTPointsPlan;
        public List<KXScript> mLDTCQScripts;
        public List<KXANParameter> mANParams;
        public List<KXEntity> mEntitys;

        /// <summary>
        /// Creates every list empty and sets mVideoName to an empty string, so no list field is
        /// null after construction; a newly added list field needs its own line here too.
        /// </summary>
        public KXSettings()
        {
            mLevels = new List<KXLevel>();
            mBuildDefs = new List<KXBuildDef>();
            mParameters = new List<KXParameter>();
            mTypeNames = new List<KXType>();
            mTypeConditions = new List<KXTypeCondition>();
            mDwgDetails = new List<KXDwgDetails>();
            mDwgDetails1s = new List<KXDwgDetails1>();
            mAreaComplexDefs = new List<KXAreaDefn>();
            mLenComplexDefs = new List<KXLenDef>();
            mGroupAreas = new List<KXGrpArea>();
            mCQRLCharts = new List<KXRLChart>();
            mCustomReports = new List<KXCustomRep>();
            mCQScripts = new List<KXScript>();
            mCQDefLookUps = new List<KXLookUpDef>();
            mLookUpData = new List<KXLookUpData>();
            mFonts = new List<gFont>();
            mConditions1 = new List<KXCondition1>();
            mLDTEntitys = new List<gEntity>();
            mLDTLSDwgDef = new List<LSDwgDef>();
            mLDTLSDesDef = new List<LSDesDef>();
            mLDTPointsPlan = new List<gPointsPlan>();
            mLDTCQScripts = new List<KXScript>();
            mANParams = new List<KXANParameter>();
            mEntitys = new List<KXEntity>();

            mVideoName = "";
        }

        /// <summary>
        /// The open project's settings, kept in Settings\KXSettings.XML. The stores over its lists
        /// (gFonts, KXLevels, DwgDetails, KXBuildDefs, LSDesDefs, LSDwgDefs, gPointsPlans …) read and
        /// change them here; a project without the file starts with empty lists.
        /// </summary>
        public static KXSettings Current = new KXSettings();

        /// <summary>
        /// Replaces Current with the object that BCFunctions.XMLDeserialize returns for
        /// KXSettings.XML under BelviLio.PathSettings, passing a fresh KXSettings as the template;
        /// references to the old Current held elsewhere still point at the old object.
        /// </summary>
        public static void xDeserialize()
        {
            Current = (KXSettings)BCFunctions.XMLDeserialize(new KXSettings(), BelviLio.PathSettings + "KXSettings.XML");
        }

        /// <summary>
        /// Writes the whole of Current back to the same file, so every list is saved together; call
        /// it after a change made through any store.
        /// </summary>
        public static void xSerialize()
        {
            BCFunctions.XMLSerialize(Current, BelviLio.PathSettings + "KXSettings.XML");
        }
    }
    [Serializable()]
    public class TunLine
    {

        public double Ch = 0;
        public int LoopNo = 0;
        public double X1 = 0;
        public double Y1 = 0;
        public double X2 = 0;
        public double Y2 = 0;
        public double V1 = 0;
        public double V2 = 0;
        public int No = 0;

        public TunLine()
        {

        }
        /// <summary>
        /// V1 and V2 are not taken as arguments and always start at 0 here.
        /// </summary>
        public TunLine(double xCh, int xLoopNo, double xX1, double xY1, double xX2, double xY2, int xNo)
        {
            Ch = xCh;
            LoopNo = xLoopNo;
            X1 = xX1;
            Y1 = xY1;
            X2 = xX2;
            Y2 = xY2;
            V1 = 0;
            V2 = 0;
            No = xNo;

        }

    }

    [Serializable()]
    public class KXRepDeduction
    {
        public string mItemID = "";
        public double mCHFrom = 0;
        public double mCHTo = 0;
        public string mRemarks;
        public bool mIsValid = true;

        /// <summary>
        /// Parameterless constructor for serializers that build the object empty; mRemarks stays
        /// null while mIsValid starts true.
        /// </summary>
        public KXRepDeduction()
        {

        }
        public KXRepDeduction(string xItemName, double xCHFrom, double xCHTo, bool xIsValid, string xRemarks)
        {
            mItemID = xItemName;
            mCHFrom = xCHFrom;
            mCHTo = xCHTo;
            mIsValid = xIsValid;
            mRemarks = xRemarks;
        }
        /// <summary>
        /// Leaves mItemID at its empty-string default; only the five-argument constructor sets it.
        /// </summary>
        public KXRepDeduction(double xCHFrom, double xCHTo, bool xIsValid, string xRemarks)
        {
            mCHFrom = xCHFrom;
            mCHTo = xCHTo;
            mIsValid = xIsValid;
            mRemarks = xRemarks;
        }
    }
    [Serializable()]
    public class KXRepArea
    {
        public double mCH = 0;
        public double mArea = 0;
        public double mCutArea = 0;
        public double mFillArea = 0;
        public string mName = string.Empty;
        /// <summary>
        /// Starts at 1, so constructors that do not take MF, such as the one with a name, keep a
        /// factor of 1.
        /// </summary>
        public double mMF = 1;

        public KXRepArea()
        {

        }
        public KXRepArea(double CH, double Area, double MF)
        {
            mCH = CH;
            mArea = Area;
            mMF = MF;
            mCutArea = 0;
            mFillArea = 0;
        }

        /// <summary>
        /// Records cut and fill separately and sets mArea to 0, the reverse of the three-number
        /// constructor, which sets mArea and zeroes cut and fill.
        /// </summary>
        public KXRepArea(double CH, double CutArea, double FillArea, double MF)
        {
            mCH = CH;
            mArea = 0;
            mMF = MF;
            mCutArea = CutArea;
            mFillArea = FillArea;
        }
        /// <summary>
        /// Does not touch mMF, mCutArea or mFillArea, so they keep their initial values of 1, 0 and
        /// 0.
        /// </summary>
        public KXRepArea(double CH, double Area, string xName)
        {
            mCH = CH;
            mArea = Area;
            mName = xName;

        }
        public KXRepArea(double CH, double Area, double MF, string xName)
        {
            mCH = CH;
            mArea = Area;
            mMF = MF;
            mCutArea = 0;
            mFillArea = 0;
            mName = xName;

        }


    }
    [Serializable()]
    public class gRepAreaDetails
    {
        /// <summary>
        /// All thirteen values start at 0, and the nine-argument constructor leaves Width, H1, H2
        /// and AvgH at that 0.
        /// </summary>
        public double AvgH = 0, H2 = 0, H1 = 0, Width = 0, AFill = 0, ACut = 0, RL22 = 0, RL21 = 0, RL12 = 0, RL11 = 0, OS2 = 0, OS1 = 0, CH = 0;

        public gRepAreaDetails(double _CH, double _OS1, double _OS2, double _RL11, double _RL12, double _RL21, double _RL22, double _ACut, double _AFill)
        {
            CH = _CH;
            OS1 = _OS1;
            OS2 = _OS2;
            RL11 = _RL11;
            RL12 = _RL12;
            RL21 = _RL21;
            RL22 = _RL22;
            ACut = _ACut;
            AFill = _AFill;
        }

        public gRepAreaDetails(double _CH, double _OS1, double _OS2, double _RL11, double _RL12, double _RL21, double _RL22, double _ACut, double _AFill, double _Width, double _H1, double _H2, double _AvgH)
        {
            CH = _CH;
            OS1 = _OS1;
            OS2 = _OS2;
            RL11 = _RL11;
            RL12 = _RL12;
            RL21 = _RL21;
            RL22 = _RL22;
            ACut = _ACut;
            AFill = _AFill;
            Width = _Width;
            H1 = _H1;
            H2 = _H2;
            AvgH = _AvgH;
        }


        /// <summary>
        /// Declaring the other two constructors removes the implicit parameterless one, so this one
        /// is written out for serializers that need it.
        /// </summary>
        public gRepAreaDetails()
        {


        }
    }

}
