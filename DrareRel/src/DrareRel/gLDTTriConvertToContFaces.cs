/*
 * Splits triangulated surface faces into bands between successive contour levels and stores each
 * band as an LDTContourFace in the group's ContourFaces store. For each triangle, the vertices are
 * ordered into top, middle and bottom. The long edge is then cut at the middle vertex's height,
 * which gives a lower and an upper sub-triangle that share the cut. SplitTriangleB walks the
 * levels upward from the bottom vertex and SplitTriangleT walks them downward from the top, adding
 * a face for each strip between consecutive levels. InterpolatePoint supplies every cut point by
 * linear interpolation on Z.
 */
using System;
using System.Collections.Generic;

namespace DrareRel
{
    internal class gLDTTriConvertToContFaces
    {
        /// <summary>
        /// RLS must be sorted ascending, as the split routines walk it in order. A triangle that
        /// fails is skipped and the loop continues. The group's stored faces are replaced.
        /// </summary>
        internal static bool TriConvertToContFaces(List<gcTraingle> TriList, List<double> RLS, string PtGrName) 
        {
            try
            {
                ContourFaces.xDeserialize(PtGrName);
                ContourFaces.Clear();
                for (int i = 0; i < TriList.Count; i++)
                {
                    // Each triangle's result is ignored, and a triangle that fails part-way keeps
                    // the faces it added before the failure.
                    TriConvertToContFaces1(TriList[i], RLS, PtGrName);
                }
                ContourFaces.xSerialize();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }          
        }

        /// <summary>
        /// Cuts the triangle with a horizontal line through its middle vertex and splits each half
        /// separately. PM1 is the point at PM's height on the PB–PT edge: PB (0,0,10), PT (10,0,20)
        /// and PM at Z 15 give PM1 (5,0,15).
        /// </summary>
        internal static bool TriConvertToContFaces1(gcTraingle Tri, List<double> RLS, string PtGrName)
        {
            try
            {
               
                gcPoint PT = new gcPoint();
                gcPoint PM = new gcPoint();
                gcPoint PB = new gcPoint();
                gcPoint PM1 = new gcPoint();
                int x = SetPTPMPB(Tri, ref PT, ref PM, ref PB);
                // Z has to be set before InterpolatePoint, which solves X and Y for a given Z.
                PM1.Z = PM.Z;
                // A flat triangle has no height to interpolate over; it is all lower part.
                if (PT.Z == PB.Z) PM1 = new gcPoint(PT.X, PT.Y, PT.Z); else InterpolatePoint(PB, PT, ref PM1);          
                SplitTriangleB(PB, PM, PM1, RLS, PtGrName);
                SplitTriangleT(PT, PM, PM1, RLS, PtGrName);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

      /// <summary>
      /// Covers the lower sub-triangle (PB, PM, PM1) with faces, each labelled with the level at
      /// its lower edge. Cut points PA1PM lie on PB–PM and PA2PM on PB–PM1. With PB at 10, PM at 15
      /// and levels 10, 12, 14, 16, the result is a triangle up to 12 labelled 10, a strip from 12
      /// to 14 labelled 12, and a top piece from 14 to PM labelled 14.
      /// </summary>
      private static bool SplitTriangleB(gcPoint PB, gcPoint PM, gcPoint PM1, List<double> RLList, string PtGrName)
        {
            try
            {
                gcPoint PA1 = new gcPoint();
                gcPoint PA1PM = new gcPoint();
                gcPoint PA2 = new gcPoint();
                gcPoint PA2PM = new gcPoint();
                int i = 0;
                for (i = 0; i < RLList.Count; i++)
                {
                    // The first level above PB marks the bottom band. Its label RLList[i-1] needs
                    // a level at or below PB; otherwise the index is -1 and the catch returns
                    // false with no face added.
                    if (RLList[i] > PB.Z)
                    {                        
                        // When that level already reaches PM, the whole lower sub-triangle lies in
                        // one band. PB is passed twice to make a three-point face.
                        if (RLList[i] >= PM.Z)
                        {
                            LDTContourFace xCF1 = new LDTContourFace(PM, PM1, PB, PB, RLList[i - 1]);
                            ContourFaces.Add(xCF1);
                            return true;
                        }
                        PA2PM.Z = RLList[i]; PA1PM.Z = RLList[i];
                        InterpolatePoint(PB, PM, ref PA1PM); InterpolatePoint(PB, PM1, ref PA2PM);
                        ContourFaces.Add(new LDTContourFace(PA1PM, PA2PM, PB, PB, RLList[i-1]));
                        break;
                    }
                }
                // Here the band above the first cut reaches PM, so the rest of the sub-triangle
                // becomes one four-point face. i + 1 must be a valid index into the list.
                if (RLList[i +1]>= PM.Z )
                {
                    ContourFaces.Add(new LDTContourFace(PM, PM1, PA2PM, PA1PM, RLList[i]));
                    return true;
                }
                for (int j = i+1; j < RLList.Count; j++)
                {
                    if(RLList[j] >= PM.Z)
                    {
                        ContourFaces.Add(new LDTContourFace(PM, PM1, PA2PM, PA1PM, RLList[j-1]));
                        break;
                    }
                    // Copies of the previous cut points form the strip's lower edge before new cut
                    // points are made at level j.
                    PA1 = new gcPoint(PA1PM.X, PA1PM.Y, PA1PM.Z); PA2 = new gcPoint(PA2PM.X, PA2PM.Y, PA2PM.Z);
                    PA1PM = new gcPoint(); PA2PM = new gcPoint();
                    PA2PM.Z = RLList[j]; PA1PM.Z = RLList[j];
                    InterpolatePoint(PB, PM, ref PA1PM); InterpolatePoint(PB, PM1, ref PA2PM);
                    ContourFaces.Add(new LDTContourFace(PA1PM, PA2PM, PA2, PA1, RLList[j - 1]));
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Mirror of SplitTriangleB for the upper sub-triangle (PT, PM, PM1): the levels are walked
        /// from the end of the list downward, and each face is labelled with the level at its upper
        /// edge. With PT at 20, PM at 15 and levels 10 to 20 in steps of 2, the result is a cap
        /// from 18 to PT labelled 20, a strip from 16 to 18 labelled 18, and a piece from PM to 16
        /// labelled 16.
        /// </summary>
        private static bool SplitTriangleT(gcPoint PT, gcPoint PM, gcPoint PM1, List<double> RLList, string PtGrName)
        {
            try
            {
                gcPoint PA1 = new gcPoint();
                gcPoint PA1PM = new gcPoint();
                gcPoint PA2 = new gcPoint();
                gcPoint PA2PM = new gcPoint();
                {
                    int i = 0;
                    for (i = RLList.Count - 1; i >= 0; i--)
                    {
                        if (RLList[i] < PT.Z)
                        {

                            // The label RLList[i + 1] needs a level at or above PT. Without one,
                            // the index runs past the end and the catch returns false.
                            if (RLList[i] <= PM.Z)
                            {
                                var xCF2 = new LDTContourFace(PM, PM1, PT, PT, RLList[i +1]);
                                ContourFaces.Add(xCF2);
                                return true;
                            }
                            PA2PM.Z = RLList[i]; PA1PM.Z = RLList[i];
                            InterpolatePoint(PT, PM, ref PA1PM); InterpolatePoint(PT, PM1, ref PA2PM);
                            ContourFaces.Add(new LDTContourFace(PA1PM, PA2PM, PT, PT, RLList[i + 1]));
                            break;
                        }
                    }
                    if (RLList[i - 1] < PM.Z)
                    {
                        ContourFaces.Add(new LDTContourFace(PM, PM1, PA2PM, PA1PM, RLList[i]));
                        return true;
                    }
                    else
                    {
                        for (int j = i - 1; j >= 0; j--)
                        {
                            if (RLList[j] <= PM.Z)
                            {
                                ContourFaces.Add(new LDTContourFace(PM, PM1, PA2PM, PA1PM, RLList[j + 1]));
                                break;
                            }
                            // Copies of the previous cut points form the strip's upper edge before
                            // new cut points are made at level j.
                            PA1 = new gcPoint(PA1PM.X, PA1PM.Y, PA1PM.Z); PA2 = new gcPoint(PA2PM.X, PA2PM.Y, PA2PM.Z);
                            PA1PM = new gcPoint(); PA2PM = new gcPoint();
                            PA2PM.Z = RLList[j]; PA1PM.Z = RLList[j];
                            InterpolatePoint(PT, PM, ref PA1PM); InterpolatePoint(PT, PM1, ref PA2PM);
                            ContourFaces.Add(new LDTContourFace(PA1PM, PA2PM, PA2, PA1, RLList[j + 1]));
                        }

                    }

                }
                return true;
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Finds the point on segment P1–P2 whose Z equals PI.Z, which the caller sets beforehand,
        /// and rounds X and Y to three decimals. Double division doesn't throw, so if P1 and P2
        /// have the same height the coordinates come out as NaN or infinite instead of reaching the
        /// catch.
        /// </summary>
        private static bool InterpolatePoint(gcPoint P1, gcPoint P2, ref gcPoint PI)
        {
            try
            {
                PI.X = Math.Round(P1.X + (PI.Z - P1.Z) * (P2.X - P1.X) / (P2.Z - P1.Z), 3);
                PI.Y = Math.Round(P1.Y + (PI.Z - P1.Z) * (P2.Y - P1.Y) / (P2.Z - P1.Z), 3);
                return true;
            }
            catch(Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Orders the triangle's vertices by elevation into top, middle and bottom. The return
        /// value is always 0.
        /// </summary>
        private static int SetPTPMPB(gcTraingle Tri, ref gcPoint PT, ref gcPoint PM, ref gcPoint PB)
        {
            try
            {
                // Ties are broken by the order of the tests. With Z1 = Z3 > Z2, the third vertex
                // becomes PT.
                if(Tri.Z1 > Tri.Z2)
                {
                    if(Tri.Z1 > Tri.Z3)
                    {
                        if(Tri.Z2 > Tri.Z3)
                        {
                            PT = new gcPoint(Tri.X1, Tri.Y1, Tri.Z1);
                            PM = new gcPoint(Tri.X2, Tri.Y2, Tri.Z2);
                            PB = new gcPoint(Tri.X3, Tri.Y3, Tri.Z3);
                        }
                        else
                        {
                            PT = new gcPoint(Tri.X1, Tri.Y1, Tri.Z1);
                            PB = new gcPoint(Tri.X2, Tri.Y2, Tri.Z2);
                            PM = new gcPoint(Tri.X3, Tri.Y3, Tri.Z3);
                        }
                    }
                    else
                    {
                        PT = new gcPoint(Tri.X3, Tri.Y3, Tri.Z3);
                        PM = new gcPoint(Tri.X1, Tri.Y1, Tri.Z1);
                        PB = new gcPoint(Tri.X2, Tri.Y2, Tri.Z2);
                    }
                }
                else
                {
                    if(Tri.Z3 < Tri.Z2)
                    {
                        if(Tri.Z1 > Tri.Z3)
                        {
                            PT = new gcPoint(Tri.X2, Tri.Y2, Tri.Z2);
                            PM = new gcPoint(Tri.X1, Tri.Y1, Tri.Z1);
                            PB = new gcPoint(Tri.X3, Tri.Y3, Tri.Z3);
                        }
                        else
                        {
                            PT = new gcPoint(Tri.X2, Tri.Y2, Tri.Z2);
                            PM = new gcPoint(Tri.X3, Tri.Y3, Tri.Z3);
                            PB = new gcPoint(Tri.X1, Tri.Y1, Tri.Z1);
                        }
                    }
                    else
                    {
                        // In this branch Z1 ≤ Z2 ≤ Z3, so both tests below hold. Z values (5,7,9)
                        // give PT from vertex 3, PM from vertex 2 and PB from vertex 1, and a
                        // completely flat triangle is ordered the same way.
                        if(Tri.Z3 >= Tri.Z1)
                        {
                            if(Tri.Z2 >= Tri.Z1)
                            {
                                PT = new gcPoint(Tri.X3, Tri.Y3, Tri.Z3);
                                PM = new gcPoint(Tri.X2, Tri.Y2, Tri.Z2);
                                PB = new gcPoint(Tri.X1, Tri.Y1, Tri.Z1);
                            }
                        }
                    }
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
    }
}
