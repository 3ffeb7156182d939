// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers VectorDraw.Professional.Constants: the enums, with every spelling the
// callers use. Several names share one value where the callers use different spellings for
// the same meaning.
namespace VectorDraw.Professional.Constants
{
    /// <summary>Horizontal text justification. 6 is the "middle" value the callers cast to.</summary>
    public enum VdConstHorJust
    {
        VdTextHorLeft = 0, vdTextHorLeft = 0, vdLeft = 0, vdTextHorJustLeft = 0,
        VdTextHorCenter = 1, vdTextHorCenter = 1, vdCenter = 1, vdTextHorJustCenter = 1, CENTER = 1,
        VdTextHorRight = 2, vdTextHorRight = 2, vdRight = 2, vdTextHorJustRight = 2,
        vdTextHorMid = 6,
    }

    /// <summary>Vertical text justification. 100 is the "middle" value the callers cast to.</summary>
    public enum VdConstVerJust
    {
        VdTextVerBaseLine = 0, vdTextVerJustBaseLine = 0, vdTextVerBaseLine = 0, vdBaseline = 0,
        VdTextVerBottom = 1, vdTextVerJustBottom = 1,
        VdTextVerCen = 2,
        VdTextVerTop = 3, vdTextVerUp = 3, vdTextVerJustTop = 3, vdTop = 3, TOP = 3,
        vdVerySuperscript = 100,
    }

    /// <summary>
    /// Line weights in hundredths of a millimetre. The callers write vdLnW_n but store and
    /// parse the text "LW_n" (and expect ToString() to give it), so both names exist with the
    /// same value. For aliased values ToString() returns whichever name the runtime's binary
    /// search over the value table hits first. The members are therefore declared in ascending
    /// unsigned order (the runtime then keeps the declared order), and inside each pair the
    /// "LW_n" name sits at the index that search hits (checked under Mono). Do not reorder.
    /// </summary>
    public enum VdConstLineWeight
    {
        LW_0 = 0, vdLnW_0 = 0,
        LW_5 = 5, vdLnW_5 = 5,
        vdLnW_9 = 9, LW_9 = 9,
        LW_13 = 13, vdLnW_13 = 13,
        LW_15 = 15, vdLnW_15 = 15,
        LW_18 = 18, vdLnW_18 = 18,
        LW_20 = 20, vdLnW_20 = 20,
        vdLnW_25 = 25, LW_25 = 25,
        vdLnW_30 = 30, LW_30 = 30,
        vdLnW_35 = 35, LW_35 = 35,
        LW_40 = 40, vdLnW_40 = 40,
        LW_50 = 50, vdLnW_50 = 50,
        LW_53 = 53, vdLnW_53 = 53,
        LW_60 = 60, vdLnW_60 = 60,
        vdLnW_70 = 70, LW_70 = 70,
        vdLnW_80 = 80, LW_80 = 80,
        vdLnW_90 = 90, LW_90 = 90,
        LW_100 = 100, vdLnW_100 = 100,
        LW_106 = 106, vdLnW_106 = 106,
        LW_120 = 120, vdLnW_120 = 120,
        LW_140 = 140, vdLnW_140 = 140,
        vdLnW_158 = 158, LW_158 = 158,
        vdLnW_200 = 200, LW_200 = 200,
        vdLnW_211 = 211, LW_211 = 211,
        LW_DEFAULT = -3, vdLnW_DEFAULT = -3,
        LW_BYBLOCK = -2, vdLnW_BYBLOCK = -2,
        LW_BYLAYER = -1, vdLnW_BYLAYER = -1,
    }

    public enum VdConstSplineFlag { SFlagFITTING = 1, SPLINEFIT_CONTROLPOLYGON = 2, SPLINEFIT_LINEAR = 4 }

    public enum VdConstFill { VdFillModeHatch = 1, VdFillModeHatchLines = 2 }

    /// <summary>Polyline flags; the default (0) is an open polyline.</summary>
    public enum VdConstPlineFlag { CLOSED = 1 }
}
