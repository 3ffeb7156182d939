/*
 * Holds application-wide state as static members of one class: project paths, the settings folder,
 * text passed between dialogs, dirty and cancel markers, and boolean edit-mode flags in string,
 * HIP and VIP groups. Every member is static, so all code reads and writes the same values without
 * passing an instance. ReSetFlags turns every edit-mode flag off in one call, and the nested KX
 * class keeps its own small set of shared values. Nothing here loads or saves itself; other code
 * sets PathSettings and PrjName before paths built from them are used.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.Constants;

namespace DrareRel
{
    public class BelviLio
    {

        public static string Version = "2025101101";
        public static VdConstSplineFlag ContorsDrawFlag;
        public static string PrjName = "";
        /// <summary>
        /// Built on each read from Drive and PrjName, so changing either changes it at once; with
        /// PrjName "Road1" it yields C:\CQ_Projects\Road1, with no trailing separator.
        /// </summary>
        public static string PathProj
        {
            get { return Drive + PrjName; }
        }
        /// <summary>
        /// KXSettings appends file names such as KXSettings.XML directly to this value, so it has
        /// to end with a separator.
        /// </summary>
        public static string PathSettings = "";
        public static string PathDemoData = "";
        /// <summary>
        /// Ends with a backslash so PathProj can append the project name without adding one.
        /// </summary>
        public static string Drive = "C:" + @"\" + "CQ_Projects" + @"\";
        public static string TextDrawParameters = "";
        public static bool EraseLayers = false;
        public static string InputName = "";
        public static string InputValue = "";
        public static bool Cancel = false;
        /// <summary>
        /// Starts true, so state counts as changed until some code sets it to false.
        /// </summary>
        public static bool IsDirty = true;
        private static string xInitialLevel = "";
        public static string InitialLevel
        {
            get { return xInitialLevel; }
            set { xInitialLevel = value; }
        }
        private static string xFinalLevel = "";
        public static string FinalLevel
        {
            get { return xFinalLevel; }
            set { xFinalLevel = value; }
        }
        public static bool PointUpdateFlag = false;
        public static string PointFormat = "XYZ";

        // String Flag Variables
        public static bool STLSMoveNode = false;
        public static bool STLSExtFromPrevNode = false;
        public static bool STLSExtFromNextNode = false;
        public static bool STLSAlignInBet = false;
        public static bool STLSAlignInBetFirstClick = false;
        public static bool gStringAddNodeByClick = false;
        public static bool gStringAddNodeByPoint = false;
        public static bool gStringDeleteNode = false;
        public static bool gStringMoveNode = false;
        public static bool gStringTrimUp = false;
        public static bool gStringTrimDown = false;
        public static bool gStringTrimSide = false;

        // HIP Flag Variables
        public static bool HIPAddNode = false;
        public static bool HIPDeleteNode = false;
        public static bool HIPMoveNode = false;
        public static bool HIPEditCurveNode = false;
        public static bool HIPAddEndNode = false;
        public static bool HIPPolyLineFlag = false;
        // VIP Flag Variables
        public static bool VIPAddNode = false;
        public static bool VIPDeleteNode = false;
        public static bool VIPMoveNode = false;
        public static bool VIPEditCurveNode = false;
        public static bool VIPStepMoveH = false;
        public static bool VIPStepMoveV = false;
        public static bool VIPExtPrev = false;
        public static bool VIPExtNext = false;
        public static bool VIPDeleteInBet = false;
        public static bool VIPDeleteInBetFirstClick = false;
        /// <summary>
        /// Sets all 28 edit-mode flags in the HIP, VIP and string groups to false, so no editing
        /// mode is active after the call; PointUpdateFlag, Cancel, EraseLayers and IsDirty are left
        /// as they are. Returns true once every flag is cleared, and false only if an exception
        /// escapes the assignments.
        /// </summary>
        public static bool ReSetFlags()
        {
            try
            {
                //HIP Flags
                HIPAddNode = false;
                HIPDeleteNode = false;
                HIPMoveNode = false;
                HIPEditCurveNode = false;
                HIPAddEndNode = false;
                HIPPolyLineFlag = false;
                //VIP Flags
                VIPAddNode = false;
                VIPDeleteNode = false;
                VIPMoveNode = false;
                VIPEditCurveNode = false;
                VIPStepMoveH = false;
                VIPStepMoveV = false;
                VIPExtPrev = false;
                VIPExtNext = false;
                VIPDeleteInBet = false;
                VIPDeleteInBetFirstClick = false;
                // String Flags
                STLSMoveNode = false;
                STLSExtFromPrevNode = false;
                STLSExtFromNextNode = false;
                STLSAlignInBet = false;
                STLSAlignInBetFirstClick = false;
                gStringAddNodeByClick = false;
                gStringAddNodeByPoint = false;
                gStringDeleteNode = false;
                gStringMoveNode = false;
                gStringTrimUp = false;
                gStringTrimDown = false;
                gStringTrimSide = false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Nested static holder whose values are shared program-wide like the outer class's;
        /// lstPoints is one list reused by every caller and is never cleared here.
        /// </summary>
        public static class KX
        {
            public static string LineName = "";
            public static int TypeNo2 = 0;
            public static string Point = "";
            public static List<string> lstPoints = new List<string>();

            /// <summary>
            /// TypeNo starts at 1 while TypeNo2 starts at 0; the two are independent fields.
            /// </summary>
            private static short xTypeNo = 1;
            public static short TypeNo
            {
                get { return xTypeNo; }
                set { xTypeNo = value; }
            }


            /// <summary>
            /// The default range runs from 0 to 100, and nothing here checks that MinKmNo stays
            /// below MaxKmNo.
            /// </summary>
            public static double MinKmNo = 0;
            public static double MaxKmNo = 100;
        }

    }
}
