/*
 * Keeps one cross-section's points in memory as the static CS, loads them from and saves them to
 * one file per CH, and edits them line by line. Deserialise sets mCH and reads the file with a
 * binary formatter limited by SectionBinder. If that read fails, it falls back to UpDateOldEd,
 * which reads the file as XML and rewrites it in binary through Searilize. The edit and lookup
 * methods work on CS.mPoints and pick a line by LvNo. Most edits change memory only, and Searilize
 * writes to the file named from the mCH set by the last load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static DrareRel.BCFunctions;
using System.IO;

namespace DrareRel
{
    [Serializable]
    public class KXCS
    {
        /// <summary>
        /// Shared by every caller and replaced wholesale by each load, reset or failed read, so a
        /// reference to CS or CS.mPoints taken earlier can point at a discarded section.
        /// </summary>
        public static gcKXCS CS = new gcKXCS();
        /// <summary>
        /// CH of the section last loaded. Searilize names its file from it, AddNode stamps it on
        /// new points, and DeleteNode and MoveNode only touch points with this CH. It stays 0 until
        /// a load sets it.
        /// </summary>
        public static double mCH = 0;
        /// <summary>
        /// Creating an instance clears the shared section just as ReSet does, since all state is
        /// static.
        /// </summary>
        public KXCS()
        {
            CS = new gcKXCS();
        }

        public static void ReSet()
        {
            CS = new gcKXCS();
        }
        /// <summary>
        /// If the file reads as XML, it is written back in binary under the same name, so the next
        /// load takes the binary path. Any exception leaves an empty section.
        /// </summary>
        public static void UpDateOldEd(double xCh)
        {
            try
            {
                if (DeserialiseXML(xCh)) Searilize();
            }
            catch
            {
                CS = new gcKXCS();
            }
        }
        /// <summary>
        /// Returns true both when the XML read succeeds and when no file exists, with CS then
        /// empty. On false, CS is a fresh empty section, because CS is reset before reading and
        /// only replaced on success.
        /// </summary>
        public static bool DeserialiseXML(double xCh)
        {
            try
            {
                mCH = xCh;

                // Example: a CH of 1250.5 gives the relative name "CS\CS-1250.5", resolved by
                // GetFileNameMiscExt. Deserialise, Searilize and Clear build the same text, so all
                // four address one file per CH.
                String name = GetFileNameMiscExt("CS\\" + "CS" + "-" + mCH.ToString());
                CS = new gcKXCS();

                if (!File.Exists(name))
                    return true;
                FileStream fs = new FileStream(name, FileMode.Open, FileAccess.ReadWrite);
                try
                {
                    try
                    {
                        System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(CS.GetType());
                        CS = (gcKXCS)xs.Deserialize(fs);

                    }
                    catch
                    {
                        // The finally block still closes the stream before this return takes
                        // effect.
                        return false;
                    }
                }
                finally
                {
                    fs.Flush();
                    fs.Dispose();
                }
            }
            catch
            {
                CS = new gcKXCS();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sets mCH first, so a later Searilize writes back to the same file. CS is left empty when
        /// the file is missing or cannot be read in either format.
        /// </summary>
        public static void Deserialise(double xCh)
        {
            try
            {
                mCH = xCh;

                String name = GetFileNameMiscExt("CS\\" + "CS" + "-" + mCH.ToString());
                CS = new gcKXCS();

                if (!File.Exists(name))
                    return;
                FileStream fs = new FileStream(name, FileMode.Open, FileAccess.ReadWrite);
                bool xOldEd = false;
                try
                {
                    // The binder restricts which types the binary stream may create; a rejected
                    // type throws and is handled like any other binary read failure.
                    System.Runtime.Serialization.IFormatter br = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    br.Binder = new SectionBinder();
                    CS = (gcKXCS)br.Deserialize(fs);
                }
                catch (Exception ex)
                {
                    // The XML retry runs after the finally block, once this stream is closed;
                    // opening the same file again for ReadWrite while it is still open here would
                    // fail.
                    xOldEd = true;
                }
                finally
                {
                    fs.Flush();
                    fs.Dispose();
                }
                // A section not yet converted (written as XML) is read as such and rewritten in
                // this format.
                if (xOldEd)
                    UpDateOldEd(xCh);
            }
            catch
            {
                CS = new gcKXCS();
            }

        }

        /// <summary>
        /// Lets a section file name only the types a section is made of; any other type fails the
        /// read as a file in another format does.
        /// </summary>
        sealed class SectionBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Type.GetType returns null for a name it cannot resolve, which matches none of the
            /// checks. For a field of type List&lt;T&gt;, the accepted types are gcKXCS,
            /// List&lt;T&gt;, T and T[].
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type xType = Type.GetType(typeName + ", " + assemblyName);
                foreach (System.Reflection.FieldInfo xField in typeof(gcKXCS).GetFields())
                {
                    // Relies on every public field of gcKXCS being a generic type, since the first
                    // generic argument is read by index.
                    Type xItem = xField.FieldType.GetGenericArguments()[0];
                    if (xType == typeof(gcKXCS) || xType == xField.FieldType || xType == xItem || xType == xItem.MakeArrayType())
                        return xType;
                }
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }

        /// <summary>
        /// Writes CS in binary to the file for mCH, replacing any existing file. All exceptions are
        /// swallowed, so the caller gets no sign of a failed save, and a failure after the delete
        /// leaves no file for that CH.
        /// </summary>
        public static void Searilize()
        {
            String name = GetFileNameMiscExt("CS\\" + "CS" + "-" + mCH.ToString());
            try
            {
                if (File.Exists(name))
                    File.Delete(name);
                FileStream fs = new FileStream(name, FileMode.Create, FileAccess.ReadWrite);
                try
                {
                    fs.SetLength(0);

                    System.Runtime.Serialization.IFormatter br = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    br.Serialize(fs, CS);
                }
                catch (Exception ex)
                {
                    String mes="";
                    mes = ex.Message;
                    string strt = mes;
                }
                finally
                {
                    fs.Flush();
                    fs.Dispose();
                }
            }
            catch (Exception ex)
            {
                string mes = "";
                mes = ex.Message;
                string strt = mes;
            }
        }

        /// <summary>
        /// Deletes only the file for xCH. CS and mCH in memory are left as they are, so a later
        /// Searilize for the same CH writes the file again.
        /// </summary>
        public static bool Clear(double xCH)
        {
            try
            {
                String name = GetFileNameMiscExt("CS\\" + "CS" + "-" + xCH.ToString());
                if (File.Exists(name))
                    File.Delete(name);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Keeps only points whose LvNo belongs to a locked level with an xNo of more than three
        /// characters; for example, with levels 1001 and 250 locked, only 1001's points stay. If no
        /// level qualifies, the method returns early and nothing is removed.
        /// </summary>
        public static bool DeleteNonSurveyLine()
        {
            try
            {
                List<KXLevel> xKXLEvels = new List<KXLevel>();
                xKXLEvels = KXLevels.GetLevelNames();
                List<KXLevel> xEntitys = xKXLEvels.FindAll(p => p.xLock == true && p.xNo.ToString().Length > 3);
                if (xEntitys.Count == 0) return true;
                List<KXPoint> Pts = new List<KXPoint>();
                for (int i = 0; i < xEntitys.Count; i++)
                {
                    List<KXPoint> points = CS.mPoints.FindAll(p => p.LvNo == xEntitys[i].xNo);
                    Pts.AddRange(points);
                }
                // The list is refilled with the kept points grouped by level, in the order
                // GetLevelNames returned the levels, so the earlier order of mPoints is lost.
                CS.mPoints.Clear();
                CS.mPoints.AddRange(Pts);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Removes every point of the line in memory, whatever its CH.
        /// </summary>
        public static bool DeleteLine(int LNo)
        {
            try
            {
                CS.mPoints.RemoveAll(p => p.LvNo == LNo );
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Rounds each Z on the line to the nearest 0.005 and saves straight away, unlike the other
        /// edits. Example: 10.2537 × 2 = 20.5074, rounded to 20.51 and halved, gives 10.255.
        /// Math.Round uses banker's rounding at exact midpoints.
        /// </summary>
        public static void RoundTo05(int LNo)
        {
            try
            {
                List<KXPoint> points = CS.mPoints.FindAll(p => p.LvNo == LNo);
                for (int i = 0; i < points.Count; i++)
                {
                    points[i].Z = Math.Round(points[i].Z*2.0, 2)/2.0;
                }
                Searilize();
            }
            catch (Exception ex)
            {
            }
        }

        public static bool DeleteLineGr(int LNo3)
        {
            try
            {
                CS.mPoints.RemoveAll(p => p.LvNo.ToString().Length == 6  && p.LvNo.ToString().Substring(0, 3) == LNo3.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Picks the point on the line whose OS is nearest xOS (the first wins on ties), then
        /// removes every point on that line with exactly that OS and CH mCH. Example: OS values -5,
        /// 0 and 4.9 with xOS 2.6 give distances 7.6, 2.6 and 2.3, so the points at 4.9 are
        /// removed.
        /// </summary>
        public static bool DeleteNode(int LNo,  double xOS)
        {
            try
            {
                List<KXPoint> xPoints = CS.mPoints.FindAll(p => p.LvNo == LNo);
                if (xPoints.Count == 0) return true;
                // The start value 999999 bounds the search: a point farther than that from xOS is
                // never picked, and xSelOS then stays 0.
                double xSelOS = 0; double diff = 999999;
                for (int i = 0; i < xPoints.Count; i++)
                {
                    if (Math.Abs(xPoints[i].OS - xOS) < diff)
                    {
                        xSelOS = xPoints[i].OS;
                        diff = Math.Abs(xPoints[i].OS - xOS);
                    }
                }
                CS.mPoints.RemoveAll(p => p.LvNo == LNo && p.CH == mCH && p.OS == xSelOS);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same nearest-OS search as DeleteNode, then sets Z of the matching point with CH
        /// mCH and renumbers SeqNo through SortLR. If no point on the line has that OS and CH, Find
        /// returns null, the assignment throws, and false is returned with nothing changed.
        /// </summary>
        public static bool MoveNode(int LNo, double xOS,double xRL)
        {
            try
            {
                List<KXPoint> xPoints = CS.mPoints.FindAll(p => p.LvNo == LNo );
                if (xPoints.Count == 0) return true;
                double xSelOS = 0; double diff = 999999;
                for (int i = 0; i < xPoints.Count; i++)
                {
                    if (Math.Abs(xPoints[i].OS - xOS) < diff)
                    {
                        xSelOS = xPoints[i].OS;
                        diff = Math.Abs(xPoints[i].OS - xOS);
                    }
                }
                KXPoint xPt = CS.mPoints.Find(p => p.LvNo == LNo &&  p.OS == xSelOS && p.CH == mCH);
                xPt.Z = xRL;
                SortLR(LNo);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Rejects the add with false when a point on the line lies within 0.001 of xOS; any such
        /// point triggers this, since while the best diff is still at least 0.001 a closer point
        /// always replaces it. Example: existing OS 3.0 with xOS 3.0004 gives diff 0.0004, so
        /// nothing is added.
        /// </summary>
        public static bool AddNode(int LNo, double xOS, double xRL)
        {
            try
            {
                List<KXPoint> xPoints = CS.mPoints.FindAll(p => p.LvNo == LNo);
                if (xPoints.Count > 0)
                {
                    double xSelOS = 0; double diff = 999999;
                    for (int i = 0; i < xPoints.Count; i++)
                    {
                        if (Math.Abs(xPoints[i].OS - xOS) < diff)
                        {
                            xSelOS = xPoints[i].OS;
                            diff = Math.Abs(xPoints[i].OS - xOS);
                            if (diff < 0.001) return false;
                        }
                    }
                }
                // The new point takes TypeNo 0, Status true, PtNo "0" and an empty Code, with xOS
                // and mCH repeated in the two last places, as the copies in GetPointsForLineNo1
                // do. Its SeqNo of 0 is replaced when SortLR renumbers the line.
                CS.mPoints.Add(new KXPoint(LNo, 0, true, 0,"0", "", xOS, mCH, xRL, xOS, mCH));
                SortLR(LNo);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the stored KXPoint objects themselves, in mPoints order, so edits to them change
        /// CS. A list naming no stored line gives an empty result.
        /// </summary>
        public static List<KXPoint> GetPointsForMulLineNo(List<int> LineNo)
        {
            try
            {
                List<KXPoint> points = CS.mPoints.FindAll(p =>  LineNo.Contains(p.LvNo));
                return points;

            }
            catch (Exception ex)
            {
                return new List<KXPoint>();
            }

        }

        /// <summary>
        /// Returns true even when the line has no points. The points are the stored objects,
        /// ordered by OS rather than SeqNo.
        /// </summary>
        public static bool GetPointsForLineNo(int LineNo, out List<KXPoint> xPoints)
        {
            xPoints = new List<KXPoint>();
            try
            {
               
                xPoints = CS.mPoints.FindAll(p => p.LvNo == LineNo);
                if (xPoints.Count > 0) xPoints = xPoints.OrderBy(p => p.OS).ToList();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Returns copies ordered by SeqNo, so the caller can change them without touching CS. The
        /// copies take OS and CH in the two last places, where GetPointsForLDT keeps Y and X.
        /// Returns false for an empty line.
        /// </summary>
        public static bool GetPointsForLineNo1(int LNo, out List<KXPoint> xPoints)
        {
            xPoints = new List<KXPoint>();
            try
            {
                List<KXPoint> points = new List<KXPoint>();
                points = CS.mPoints.FindAll(p => p.LvNo == LNo).OrderBy(p => p.SeqNo).ToList() ;

                if (points.Count == 0) return false;

                for (int i = 0; i < points.Count; i++)
                {
                    xPoints.Add(new KXPoint(points[i].LvNo,points[i].TypeNo,points[i].Status,points[i].SeqNo,points[i].PtNo, points[i].Code, points[i].OS,points[i].CH,points[i].Z, points[i].OS, points[i].CH));
                }
                xPoints = xPoints.OrderBy(p => p.SeqNo).ToList();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Like GetPointsForLineNo1, but each copy keeps the stored Y and X.
        /// </summary>
        public static bool GetPointsForLDT(int LNo, out List<KXPoint> xPoints)
        {
            xPoints = new List<KXPoint>();
            try
            {
                List<KXPoint> points = new List<KXPoint>();
                points = CS.mPoints.FindAll(p => p.LvNo == LNo).OrderBy(p => p.SeqNo).ToList();

                if (points.Count == 0) return false;

                for (int i = 0; i < points.Count; i++)
                {
                    xPoints.Add(new KXPoint(points[i].LvNo, points[i].TypeNo, points[i].Status, points[i].SeqNo, points[i].PtNo, points[i].Code, points[i].OS, points[i].CH, points[i].Z, points[i].Y, points[i].X));
                }
                xPoints = xPoints.OrderBy(p => p.SeqNo).ToList();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Copies as GetPointsForLineNo1 does, but returns true with an empty list for a line with
        /// no points, since FindAll does not return null.
        /// </summary>
        public static bool GetPointsForseqLineNo(int LineNo, out List<KXPoint> xPoints)
        {
            xPoints = new List<KXPoint>();
            try
            {
                List<KXPoint> points = new List<KXPoint>();
                points = CS.mPoints.FindAll(p => p.LvNo == LineNo);
                
                if (points == null) return false;

                for (int i = 0; i < points.Count; i++)
                {
                    xPoints.Add(new KXPoint(points[i].LvNo, points[i].TypeNo, points[i].Status, points[i].SeqNo, points[i].PtNo, points[i].Code, points[i].OS, points[i].CH, points[i].Z, points[i].OS, points[i].CH));
                }
                if(xPoints!=null) xPoints = xPoints.OrderBy(p => p.SeqNo).ToList();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns, by reference, the first stored point matching both PtNo and TypeNo, or null
        /// with false when none matches.
        /// </summary>
        public static bool GetPointFromName(string PointName,int xType, out KXPoint  xPoint) 
        {
            xPoint = CS.mPoints.Find(p => p.PtNo == PointName && p.TypeNo == xType);
            if (xPoint == null)
            {
                return false ;
            }
            return true;
        }

        /// <summary>
        /// Returns a copy keeping Y and X, so the caller cannot alter CS through it. With no match,
        /// xPoint is a default KXPoint rather than null.
        /// </summary>
        public static bool GetPointFromNoWORef(string PointNo, int xType, out KXPoint xPoint)
        {
            xPoint = new KXPoint();
            KXPoint mxpt= CS.mPoints.Find(p => p.PtNo == PointNo && p.TypeNo == xType);
            if (mxpt == null)
            {
                return false;
            }
            else
            {
                xPoint = new KXPoint(mxpt.LvNo, mxpt.TypeNo, mxpt.Status, mxpt.SeqNo, mxpt.PtNo, mxpt.Code, mxpt.OS, mxpt.CH, mxpt.Z, mxpt.Y, mxpt.X);
            }
            return true;
        }
        /// <summary>
        /// Sets OS, Y and Z on every stored point with that PtNo and TypeNo. SeqNo is not
        /// renumbered and nothing is saved, so callers follow with SortLR or Searilize as needed.
        /// </summary>
        public static void UpDatePointFromNo(string PointNo, int xType, double xOS, double xZ)
        {
            List<KXPoint> xPoints= CS.mPoints.FindAll(p => p.PtNo == PointNo && p.TypeNo == xType);
            for (int i = 0; i < xPoints.Count; i++)
            {
                xPoints[i].OS = xOS;
                xPoints[i].Y = xOS;
                xPoints[i].Z = xZ;
            }
        }

        /// <summary>
        /// Matches on PtNo alone and returns the first stored point by reference, whatever its
        /// TypeNo.
        /// </summary>
        public static bool GetPointFromNameAnyType(string PointName, out KXPoint xPoint)
        {
            xPoint = CS.mPoints.Find(p => p.PtNo == PointName);
            if (xPoint == null)
            {
                return false;
            }
            return true;
        }
        public static bool GetPointFromNo(string PointNo, out KXPoint xPoint)
        {
            xPoint = CS.mPoints.Find(p => p.PtNo == PointNo );
            if (xPoint == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds Z at xOS by walking the line in SeqNo order, collecting a value for each vertex at
        /// exactly xOS and each segment that strictly spans it. xCH only fills RetPoint.CH and
        /// filters nothing. When the line crosses xOS more than once, xHigh picks the highest Z,
        /// otherwise the lowest. Returns false when nothing covers xOS.
        /// </summary>
        public static bool GetPointOnLevelForOS(int xLineNo,double xCH , double xOS, out KXPoint  RetPoint, bool xHigh = true) 
        {
            RetPoint = new KXPoint();
            RetPoint.CH = xCH;
            RetPoint.OS = xOS;

            List<double> OStoLev= new List<double>();
            try{
                List<KXPoint> points = new List<KXPoint>();
                points = CS.mPoints.FindAll(p => p.LvNo == xLineNo).OrderBy(p => p.SeqNo).ToList();

                if (points.Count == 0) return false;
                // The first vertex is tested on its own because the loop checks vertex i against
                // its predecessor, starting from i = 1.
                if (xOS == points[0].OS) OStoLev.Add(points[0].Z);
                for (int i = 1; i <points.Count; i++)
                {
                    if (points[i].OS == xOS)
                    {
                        OStoLev.Add(points[i].Z);
                    }
                    else if ((points[i].OS < xOS && xOS < points[i - 1].OS) || (points[i].OS > xOS && xOS > points[i - 1].OS))
                    {
                        // Interpolates linearly along the segment and rounds to 3 decimals.
                        // Example: vertices at OS 0, Z 10 and OS 10, Z 12 with xOS 2.5 give 10 +
                        // (2 × 2.5) / 10 = 10.5.
                        double newLev = points[i-1].Z  + (((points[i].Z - points[i - 1].Z) * (xOS - points[i - 1].OS))) / (points[i].OS - points[i - 1].OS);
                        OStoLev.Add(Math.Round(newLev, 3));
                    }
                }
                if (OStoLev.Count == 0) return false;
                if (OStoLev.Count > 1)
                {
                    if(xHigh) OStoLev = OStoLev.OrderByDescending(p => p).ToList();
                    else if(!xHigh) OStoLev = OStoLev.OrderBy(p => p).ToList();
                }
                RetPoint.Z = OStoLev[0] ;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Replaces the line's points with the given objects themselves, not copies, and does not
        /// check their LvNo against LevelNo. SeqNo is renumbered only when SortLR1 is true.
        /// </summary>
        public static bool AppendCSData(int LevelNo,List< KXPoint> LevelData, bool SortLR1 = false) 
        {
            try
            {
                DeleteLine(LevelNo);
                CS.mPoints.AddRange(LevelData);
                if (SortLR1) SortLR(LevelNo);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Orders the line by OS and drops any point whose squared OS-Z distance to the point kept
        /// before it is under 0.00001, about 0.0032 apart. Example: at one Z, with OS 1.000, 1.002
        /// and 1.004, 1.002 is 0.000004 from 1.000 and goes, while 1.004 is then 0.000016 from
        /// 1.000 and stays.
        /// </summary>
        public static void RemoveClosePoints(int xLineNo) 
        { 
            List<KXPoint> kXPoints  = new List<KXPoint>();
            kXPoints = CS.mPoints.FindAll(p => p.LvNo == xLineNo);
            try
            {
                kXPoints = kXPoints.OrderBy(p => p.OS).ToList();
                Boolean  Repeat = false;
                do
                {
                    Repeat = false;
                    if (kXPoints.Count < 2) return ;
                    for (int j = 1; j < kXPoints.Count; j++)
                    {
                        if ((kXPoints[j].OS - kXPoints[j - 1].OS) * (kXPoints[j].OS - kXPoints[j - 1].OS) + (kXPoints[j].Z - kXPoints[j - 1].Z) * (kXPoints[j].Z - kXPoints[j - 1].Z) < 0.00001)
                        {
                            kXPoints.RemoveAt(j);
                            // Stepping j back compares the next point with the same kept point
                            // after a removal, so a chain of close points collapses onto its
                            // first.
                            j--;
                            Repeat = true;
                        }
                    }
                }
                while (Repeat);
                // The line's points are written back in OS order after all other points in
                // mPoints, and their SeqNo values are left as they were.
                CS.mPoints.RemoveAll(p => p.LvNo == xLineNo);
                CS.mPoints.AddRange(kXPoints);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Numbers SeqNo from 1 to n by ascending OS, or descending when LRDir is false, rewriting
        /// the stored points in place without reordering mPoints. Points with equal OS keep their
        /// relative mPoints order, since OrderBy is stable. With xRoundOff, OS and Z are also
        /// rounded to 3 decimals.
        /// </summary>
        public static void SortLR(int xLineNo, bool LRDir = true, bool xRoundOff = false)  
        { 
            List<KXPoint> kXPoints  = new List<KXPoint>();
            kXPoints = CS.mPoints.FindAll(p => p.LvNo == xLineNo);
            if (kXPoints.Count == 0) return;
            try
            {
                kXPoints = kXPoints.OrderBy(p => p.OS).ToList();
                if (!LRDir) kXPoints.Reverse();
                for (int i = 0; i < kXPoints.Count; i++)
                {
                    kXPoints[i].SeqNo = i + 1;
                }
                if(xRoundOff)
                {
                    for(int i=0;i< kXPoints.Count;i++)
                    {
                        kXPoints[i].OS = Math.Round( kXPoints[i].OS,3);
                        kXPoints[i].Z = Math.Round(kXPoints[i].Z, 3);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Removes every point on the line with that SeqNo. The rest are not renumbered, so a gap
        /// stays until SortLR runs.
        /// </summary>
        public static void DeleteByLineNoAndSeqNo(int xLineNo, int xSeqNo) 
        {
            try
            {
                CS.mPoints.RemoveAll(p => p.LvNo == xLineNo && p.SeqNo==xSeqNo);
            }
            catch (Exception ex)
            {
            }
        }



    }
}
