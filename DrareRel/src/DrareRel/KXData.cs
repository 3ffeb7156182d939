using System;
using System.Collections.Generic;

namespace DrareRel
{
    /// <summary>
    /// A point of a cross section: on level LvNo, at chainage CH and offset OS with level Z. Within a
    /// cross section Y holds the offset and X the chainage.
    /// </summary>
    [Serializable]
    public class KXPoint
    {
        public int LvNo, TypeNo, SeqNo;
        public bool Status;
        public string PtNo = "", Code = "";
        public double OS, CH, Z, Y, X;

        public KXPoint() { }

        public KXPoint(int xLvNo, int xTypeNo, bool xStatus, int xSeqNo, string xPtNo, string xCode, double xOS, double xCH, double xZ, double xY, double xX)
        {
            LvNo = xLvNo; TypeNo = xTypeNo; Status = xStatus; SeqNo = xSeqNo; PtNo = xPtNo; Code = xCode;
            OS = xOS; CH = xCH; Z = xZ; Y = xY; X = xX;
        }

        public KXPoint(double xCH, double xOS, double xZ)
        {
            CH = xCH; OS = xOS; Z = xZ; Y = xOS; X = xCH;
        }
    }

    /// <summary>One cross section: its level points and the extra lines, circles and blocks drawn on it.</summary>
    [Serializable]
    public class gcKXCS
    {
        public List<KXPoint> mPoints = new List<KXPoint>();
        public List<KXMiscPLines> mMiscPLines = new List<KXMiscPLines>();
        public List<KXMiscLines> mMiscLines = new List<KXMiscLines>();
        public List<KXCircles> mCircles = new List<KXCircles>();
        public List<KXDwgBlocks> mDwgBlocks = new List<KXDwgBlocks>();
    }

    /// <summary>A node of a polyline drawn on a level of a cross section, with its fillet radius R.</summary>
    [Serializable]
    public class KXMiscPLines
    {
        public int LvNo, SeqNo;
        public double OS, Z, R;
    }

    /// <summary>A line drawn on a cross section from (OS1, RL1) to (OS2, RL2).</summary>
    [Serializable]
    public class KXMiscLines
    {
        public short Color;
        public double OS1, RL1, OS2, RL2;
    }

    /// <summary>A circle or arc drawn on a cross section, angles as the drawing takes them.</summary>
    [Serializable]
    public class KXCircles
    {
        public short Color;
        public double OS1, RL1, Radious, StartAng, EndAng;
    }

    /// <summary>A block file inserted on a cross section.</summary>
    [Serializable]
    public class KXDwgBlocks
    {
        public string xName = "";
        public double dX, dY, xRotationAng, xScale, yScale;
    }

    /// <summary>A level (a line of a cross section) and how it is drawn; xLineWeight is a line-weight name such as LW_20.</summary>
    [Serializable]
    public class KXLevel
    {
        public int xNo;
        public bool xShow, xLock;
        public short xColor;
        public string xName = "", xLineType = "SOLID", xLineWeight = "LW_20";
    }

    /// <summary>An item of the cross-section drawing layout: EntKey's first three digits give its kind, xID its font.</summary>
    [Serializable]
    public class KXDwgDetails
    {
        public string EntKey = "", xID = "", xItem = "";
        public string V1 = "", V2 = "", V3 = "", V4 = "", V5 = "", V6 = "", V7 = "", V8 = "", V9 = "", V10 = "", V11 = "", V12 = "", V13 = "";
    }

    [Serializable]
    public class KXDwgDetails1
    {
        public string xItem = "", V1 = "", V2 = "", V3 = "";
    }

    /// <summary>A parameter's value over a chainage range, interpolated from ValFrom at ChFrom to ValTo at ChTo.</summary>
    [Serializable]
    public class KXParamRangeValue
    {
        public string ParamName = "";
        public double ChFrom, ChTo, ValFrom, ValTo;
    }

    [Serializable]
    public class KXType
    {
        public string Name = "";
        public int Code;
        public bool Active;

        public KXType() { }

        public KXType(string xName, int xCode, bool xActive)
        {
            Name = xName; Code = xCode; Active = xActive;
        }
    }

    /// <summary>A point defined for long sections: type xType, key xBDKey, point name V2.</summary>
    [Serializable]
    public class KXBuildDef
    {
        public long xType;
        public string xBDKey = "", V2 = "";
    }

    /// <summary>A chainage, a distance and a text read from a long-section data file.</summary>
    [Serializable]
    public class V1V2V3
    {
        public double xV1, xV2;
        public string xV3 = "";

        public V1V2V3() { }

        public V1V2V3(double xCh, double xDist, string xText)
        {
            xV1 = xCh; xV2 = xDist; xV3 = xText;
        }
    }

    /// <summary>A named parameter with the value it takes where no range of KXParamRangeValues covers the chainage.</summary>
    [Serializable]
    public class KXParameter
    {
        public string xName = "";
        public double xValue;
    }

    // The other cross-section settings lists that KXSettings holds.
    [Serializable] public class KXTypeCondition { }
    [Serializable] public class KXAreaDefn { }
    [Serializable] public class KXLenDef { }
    [Serializable] public class KXGrpArea { }
    [Serializable] public class KXRLChart { }
    [Serializable] public class KXCustomRep { }
    [Serializable] public class KXScript { }
    [Serializable] public class KXLookUpDef { }
    [Serializable] public class KXLookUpData { }
    [Serializable] public class KXCondition1 { }
    [Serializable] public class KXANParameter { }
    [Serializable] public class KXEntity { }
}
