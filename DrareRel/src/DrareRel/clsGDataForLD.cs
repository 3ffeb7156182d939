/*
 * Serializable records that carry points, triangles, lines, intersection points, volume grid
 * cells, report rows and drawing settings to the rest of the program. Almost every member is a
 * public field that a constructor fills straight from its arguments. A few types add logic:
 * LDTVolCalCell averages its eight corner levels into a mean height, LDTRepGridVol turns that
 * height into a cut or fill amount for one cell, LDTHIPPoint resets its computed curve fields to
 * its own position, and LDTVIPPoint derives ChSC and ChEC from CH and CLen. In the volume cell
 * types the value -99999 marks a level that is not set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace DrareRel
{	
	/// <summary>
	/// Point record whose PtNo and Code start as empty strings, so constructors that skip them
	/// never leave them null; doubles a constructor skips stay 0.
	/// </summary>
	[System.Serializable()]public class gcPoint
	{
		public string PtNo = "";
		public string Code = "";
		public double X, Y, Z, CH, OS;
		public gcPoint( double x, double y, double z, double Ch, double Os, string ptno, string code)
		{
			X = x;
			Y = y;
			Z = z;
			CH = Ch;
            OS = Os;
			PtNo = ptno;
			Code = code;
		}
		public gcPoint(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}
		public gcPoint(double x, double y, double z, string xCode)
		{
			X = x;
			Y = y;
			Z = z;
			Code = xCode;
		}
		public gcPoint(double x, double y)
		{
			X = x;
			Y = y;
		}
		/// <summary>
		/// CH comes first here, then X, Y and Z, while the seven-argument constructor takes CH
		/// after Z, so positional callers must match the overload; LDTHIPPoint builds its curve
		/// points through this one with Z of 0.
		/// </summary>
		public gcPoint(double ch, double x, double y, double z)
		{
			CH = ch;
			X = x;
			Y = y;
			Z = z;
		}
		/// <summary>
		/// Copies only X, Y and Z from the gStringPoint; its Chainage, V and Remark are dropped,
		/// and P must not be null.
		/// </summary>
		public gcPoint( gStringPoint P )
		{
			X = P.X;
			Y = P.Y;
			Z = P.Z;
		}
		public gcPoint()
		{
			
		}
	}	
	/// <summary>
	/// Triangle kept as nine flat doubles; the point-based constructor copies the coordinate
	/// values, so later edits to the source gcPoint objects do not change the triangle.
	/// </summary>
	[System.Serializable()]public class gcTraingle
	{
		public double X1, Y1, Z1;
		public double X2, Y2, Z2;
		public double X3, Y3, Z3;
		public gcTraingle(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3)
		{
			X1 = x1;
			Y1 = y1;
			Z1 = z1;
			X2 = x2;
			Y2 = y2;
			Z2 = z2;
			X3 = x3;
			Y3 = y3;
			Z3 = z3;
		}
		public gcTraingle(gcPoint xP1, gcPoint xP2, gcPoint xP3)
		{
			X1 = xP1.X;
			Y1 = xP1.Y;
			Z1 = xP1.Z;
			X2 = xP2.X;
			Y2 = xP2.Y;
			Z2 = xP2.Z;
			X3 = xP3.X;
			Y3 = xP3.Y;
			Z3 = xP3.Z;
		}
		public gcTraingle()
		{
		}
	}            
	/// <summary>
	/// Holds P and P1 to P3 as references to the passed gcPoint objects; the one-argument
	/// constructor gives P1 to P3 fresh all-zero points so they are never null, while the
	/// parameterless one leaves all four null.
	/// </summary>
	[System.Serializable()]public class LDTTriPlusInnPoint
	{
		public gcPoint P, P1, P2, P3;

		public LDTTriPlusInnPoint(gcPoint xP, gcPoint xP1, gcPoint xP2, gcPoint xP3)
		{
			P = xP;
			P1 = xP1;
			P2 = xP2;
			P3 = xP3;
		}
		public LDTTriPlusInnPoint(gcPoint xP)
		{
			P = xP;
			P1 = new gcPoint();
			P2 = new gcPoint();
			P3 = new gcPoint();
		}
		public LDTTriPlusInnPoint()
		{
		}
	}
	/// <summary>
	/// Record of the points (XL, YL) and (XR, YR) with CH and Dist; Dist is stored as passed, not
	/// computed from the coordinates, and Remark stays null in both constructors.
	/// </summary>
	[System.Serializable()]public class gXLine
	{
		public double Dist;
		public double YR;
		public double XR;
		public double YL;
		public double XL;
		public double CH;
		
		public string Remark;
		
		public gXLine(double ch, double xl,double yl, double xr, double yr, double dist)
		{
			CH = ch;
			XL = xl;
			YL = yl;
			XR = xr;
			YR = yr;
			Dist = dist;
		}
		public gXLine()
		{
			
		}
	}
	
	/// <summary>
	/// No constructor sets V; the parameterless one leaves Remark null, while the others give
	/// either the passed text or an empty string.
	/// </summary>
	[System.Serializable()]public class gStringPoint
	{
		public double Chainage;

        public double X;
		public double Y;
		public double Z;
		public double V;
		public string Remark;
		
		public gStringPoint( double _Chainage, double _X, double _Y, double _Z, string _Remark)
		{
			Chainage = _Chainage;
			X = _X;
			Y = _Y;
			Z = _Z;
			Remark = _Remark;
		}
		public gStringPoint( double _X, double _Y, double _Z)
		{
			X = _X;
			Y = _Y;
			Z = _Z;
			Remark = "";
		}
		/// <summary>
		/// Takes X, Y and Z from xPoint but ignores its CH; Chainage comes only from the separate
		/// argument.
		/// </summary>
		public gStringPoint( gcPoint xPoint, double _Chainage )
		{
			X = xPoint.X;
			Y = xPoint.Y;
			Z = xPoint.Z;
			Remark = "";
			Chainage = _Chainage;
		}
		public gStringPoint( gcPoint xPoint )
		{
			X = xPoint.X;
			Y = xPoint.Y;
			Z = xPoint.Z;
			Remark = "";
		}
		public gStringPoint()
		{
			
		}
	}
	
	[System.Serializable()]public class gPrism
	{
		public double X1, Y1, Z1L, Z1U, X2, Y2, Z2L, Z2U, X3, Y3, Z3L, Z3U;
		public double Cut, Fill;
		
		/// <summary>
		/// Parameters give the upper level before the lower one for each vertex (z1U then z1L), the
		/// reverse of the field declaration order, so positional callers must follow this parameter
		/// order.
		/// </summary>
		public gPrism( double x1 , double y1 , double z1U , double z1L , double x2 , double y2 , double z2U , double z2L , double x3 , double y3 , double z3U , double z3L , double cut , double fill)
		{
			Fill = fill;
			Cut = cut;
			
			Z3L = z3L;
			Z3U = z3U;
			Y3 = y3;
			X3 = x3;
			
			Z2L = z2L ;
			Z2U = z2U ;
			Y2 = y2;
			X2 = x2;
			Z1L = z1L;
			Z1U = z1U ;
			Y1 = y1;
			X1  = x1 ;
			
			
		}
		public gPrism()
		{
		}
	}
	
	[System.Serializable()]public class gContourPoints
	{
		public int ContNo, SeqNo;
		public double X, Y, Z;
		public int V;
		
		/// <summary>
		/// ContNo and SeqNo are stored as given with no check; V is left 0 by both constructors.
		/// </summary>
		public gContourPoints( int xContNo , int xSeqNo, double x , double y, double z )
		{
			ContNo = xContNo;
			SeqNo = xSeqNo;
			X = x;
			Y = y;
			Z = z;
		}
		public gContourPoints()
		{
		}
	}
	
	/// <summary>
	/// Neither constructor sets Beta or Theta; the remark constructor leaves LE and RE at 0, and
	/// the LE/RE constructor sets Remark to an empty string.
	/// </summary>
	[System.Serializable()]public class LDTCLPoint
	{
		public double CH;
		public double X;
		public double Y;
		public double Z;
		public double LE;
		public double RE;
		public double Beta;
		public double Theta;
		public string Remark; 
		public LDTCLPoint(double ch, double x, double y, double z, string remark)
		{
			CH = ch;
			X = x;
			Y = y;
			Z = z;
			Remark = remark;
		}
		
		public LDTCLPoint(double ch, double x, double y, double z, double le, double re)
		{
			
			RE = re;
			LE = le;
			CH = ch;
			X = x;
			Y = y;
			Z = z;
			Remark = "";
		}
		public LDTCLPoint()
		{
			
		}
	}
	
	[System.Serializable()]public class LDTVolumeReportCS
	{
		public double CH, CutArea, FillArea, AvgCutArea, AvgFillArea, Length, CutVolume, FillVolume, TotalCut, TotalFill;
	
		/// <summary>
		/// All ten values are stored exactly as passed; nothing checks that the volumes or totals
		/// agree with the areas and Length.
		/// </summary>
		public LDTVolumeReportCS(double ch, double cutarea, double fillarea, double avgcutarea, double avgfillarea, double length, double cutvol, double fillvol, double totcut, double totfill)
		{
			CH = ch;
			CutArea = cutarea;
			FillArea = fillarea;
			AvgCutArea = avgcutarea;
			AvgFillArea = avgfillarea;
			Length = length;
			CutVolume = cutvol;
			FillVolume = fillvol;
			TotalCut = totcut;
			TotalFill = totfill;
		}
	}	
	
	[System.Serializable()]public class LDTCSPoint
	{
		public double OS;
		public double CH;
		public double Z;
		public int PktFlag; 
		public LDTCSPoint(double os, double ch, double z, int pktflag)
		{
			OS = os;
			CH = ch;
			Z = z;
			PktFlag = pktflag;
		}
		public LDTCSPoint()
		{
			
		}
	}	
	/// <summary>
	/// Keeps references to the two gcPoint objects, so changing either point later also changes
	/// this line.
	/// </summary>
	[System.Serializable()]public class LDTLine
	{
		public gcPoint P1, P2;
		
		public LDTLine()
		{
			
		}
		public LDTLine(gcPoint xP1, gcPoint xP2)
		{
			P1 = xP1;
			P2 = xP2;
		}		
	}
	
	/// <summary>
	/// Intersection point with input values (R, LS1, E, V, FB) and computed curve fields (TL, AD,
	/// Shift, Lc, Delta, Theta, xSide and the four mPt points); no constructor sets LS2 or CLCh.
	/// </summary>
	[System.Serializable()]public class LDTHIPPoint
	{
		public double E;
		public double LS1;
		public double LS2;
		public double R;
		public double FB;
		public double Y;
		public double X;
		public double CH;
		public double V;

        public int xSide = 0;

        /// <summary>
        /// In the positional constructors all four points start at the point's own CH, X and Y with
        /// Z 0, so before any curve is computed they coincide with the intersection point.
        /// </summary>
        public gcPoint mPtTanToSp, mPtSpToArc, mPtArcToSp, mPtSpToTan;

        public double TL = 0, AD = 0,  Shift = 0, Lc = 0 , Delta = 0, Theta = 0;

        public double CLCh;

        public bool CurveOverLap;

        /// <summary>
        /// FB is forced to 0 and CurveOverLap to false; the computed curve fields keep their
        /// defaults.
        /// </summary>
        public LDTHIPPoint(double ch, double x, double y, double r, double ls1, double v, double e)
		{
			CH = ch;
			X = x;
			Y = y;
			E = e;
			LS1 = ls1;
			R = r;
			FB = 0;
			V = v;
            mPtTanToSp = new gcPoint(ch, x, y, 0);
            mPtSpToArc = new gcPoint(ch, x, y, 0);
            mPtArcToSp = new gcPoint(ch, x, y, 0);
            mPtSpToTan = new gcPoint(ch, x, y, 0);
            CurveOverLap = false;
        }
		public LDTHIPPoint(double ch, double x, double y, double r, double ls1)
		{
			CH = ch;
			X = x;
			Y = y;
			E = 0;
			LS1 = ls1;
			R = r;
			FB = 0;
			V = 0;
			mPtTanToSp = new gcPoint(ch, x, y, 0);
			mPtSpToArc = new gcPoint(ch, x, y, 0);
			mPtArcToSp = new gcPoint(ch, x, y, 0);
			mPtSpToTan = new gcPoint(ch, x, y, 0);
			CurveOverLap = false;
		}
		public LDTHIPPoint(double ch, double x, double y)
		{
			CH = ch;
			X = x;
			Y = y;
			E = 0;
			LS1 = 0;
			R = 0;
			FB = 0;
			V = 0;
			mPtTanToSp = new gcPoint(ch, x, y, 0);
			mPtSpToArc = new gcPoint(ch, x, y, 0);
			mPtArcToSp = new gcPoint(ch, x, y, 0);
			mPtSpToTan = new gcPoint(ch, x, y, 0);
			CurveOverLap = false;
            xSide = 0;
            TL = 0;
            AD = 0;
            Shift = 0;
            Lc = 0;
            Delta = 0;
            Theta = 0; 
        }
		/// <summary>
		/// CH is 0 here, so the four mPt points also carry CH 0.
		/// </summary>
		public LDTHIPPoint(double x, double y)
		{
			X = x;
			Y = y;
			CH = 0;
			E = 0;
			LS1 = 0;
			R = 0;
			FB = 0;
			V = 0;
			mPtTanToSp = new gcPoint(0, x, y, 0);
			mPtSpToArc = new gcPoint(0, x, y, 0);
			mPtArcToSp = new gcPoint(0, x, y, 0);
			mPtSpToTan = new gcPoint(0, x, y, 0);
			CurveOverLap = false;
		}

        /// <summary>
        /// Creates the four mPt points with all-zero fields so they are never null, even though CH,
        /// X and Y are left at 0.
        /// </summary>
        public LDTHIPPoint()
		{
			mPtTanToSp = new gcPoint();
			mPtSpToArc = new gcPoint();
			mPtArcToSp = new gcPoint();
			mPtSpToTan = new gcPoint();
		}
        /// <summary>
        /// Returns the computed curve fields to the state the positional constructors give: zero
        /// lengths and angles, xSide 0, no overlap, and the four mPt points rebuilt at the current
        /// CH, X and Y. New gcPoint objects replace the old ones rather than editing them, so
        /// anything still holding the previous points keeps their old values. R, LS1, LS2, E, V, FB
        /// and CLCh are kept.
        /// </summary>
        public void ReSetCurveData()
        {
            xSide = 0;
            TL = 0;
            AD = 0;
            Shift = 0;
            Lc = 0;
            Delta = 0;
            Theta = 0;

            mPtTanToSp = new gcPoint(CH, X, Y, 0);
            mPtSpToArc = new gcPoint(CH, X, Y, 0);
            mPtArcToSp = new gcPoint(CH, X, Y, 0);
            mPtSpToTan = new gcPoint(CH, X, Y, 0);
            CurveOverLap = false; 
        }
	}
	/// <summary>
	/// Text form of an intersection point, with every value held as a string and only the insertion
	/// point held as numbers.
	/// </summary>
	[System.Serializable()]public class LDTHIPPointSTR
	{
	    public string Speed, E, LS1, LS2, R, FB, Y, X, CH, V , xSide, xSuperE, TL, AD, Shift, Lc , Delta , Theta ;
		
		public string mPtTanToSpCh, mPtSpToArcCh, mPtArcToSpCh, mPtSpToTanCh, CLCh;
		
		public gcPoint mBlockInsPoint;
		
		public string HIPNo;
		
		public LDTHIPPointSTR( string hipno, string clch, string x , string y, string r, string ls1, string ls2 , string xPtTanToSpCh , string xPtSpToArcCh , string xPtArcToSpCh , string xPtSpToTanCh , string speed, string delta, string lc, string shift, string e, string tl, string xsupere , string xside , string fb, string ch, string v,string ad,string theta)
		{
			HIPNo = hipno;
			CLCh = clch;
			X = x;
			Y = y;
			R = r;
			LS1 = ls1;
			LS2 = ls2;
			mPtTanToSpCh = xPtTanToSpCh;
			mPtSpToArcCh = xPtSpToArcCh;
			mPtArcToSpCh = xPtArcToSpCh;
			mPtSpToTanCh = xPtSpToTanCh;
			Speed = speed;
			Delta = delta;
			Lc = lc;
			Shift = shift;
			E = e;
			TL = tl;
			xSuperE = xsupere;
			xSide = xside;
			FB = fb;
			CH = ch;
			V = v;
			AD = ad;
			Theta = theta;
			mBlockInsPoint = new gcPoint(Convert.ToDouble(x), Convert.ToDouble(y), 0);
		}
		public LDTHIPPointSTR()
		{
			
			
		}
		/// <summary>
		/// Edits mBlockInsPoint in place, so it needs the point made by the 24-argument
		/// constructor; after the parameterless constructor that field is null.
		/// </summary>
		public void ReSetInsPoint(double x, double y)
		{
			mBlockInsPoint.X = x;
			mBlockInsPoint.Y = y;
		}
	}
	/// <summary>
	/// Volume grid cell with four corners that each carry two levels, Zn1 and Zn2, whose difference
	/// the averaging methods use; MF is never set by a constructor and so starts at 0.
	/// </summary>
	[System.Serializable()]public class LDTVolCalCell
	{
		public double X, Y; //X and Y of SW corner
		public double Z11, Z12, Z21, Z22, Z31, Z32, Z41, Z42; // Z Value of Current Corner
		public double MF;
		public bool IsValid;
		public int InBnd1,InBnd2,InBnd3,InBnd4,InBndC;
		/// <summary>
		/// Only corner 1 is known at creation, so corners 2 to 4 get -99999, which lets the
		/// averaging methods tell them from real levels until other code fills them; InBnd2 to
		/// InBnd4 become -1 and IsValid is true.
		/// </summary>
		public LDTVolCalCell(double x1, double y1, double _Z11, double _Z12, int _InBnd1, int _InBndC)
		{
			X = x1;
			Y = y1;
			Z11 = _Z11; 
			Z12 = _Z12;
			IsValid = true ;
			InBnd1 = _InBnd1;
			InBndC = _InBndC;
			InBnd2  = -1;
			InBnd3 = -1;
			InBnd4  = -1;
			Z21 = -99999;
			Z22= -99999;
			Z31 = -99999;
			Z32= -99999;
			Z41 = -99999;
			Z42= -99999;
		}
		
		/// <summary>
		/// Unlike the six-argument constructor, this leaves Z21 to Z42 at 0 rather than -99999, so
		/// both averaging methods treat those corners as real levels of 0.
		/// </summary>
		public LDTVolCalCell(double x1, double y1, double _Z11, double _Z12, int _InBnd1, int _InBndC , bool _IsValid)
		{
			X = x1;
			Y = y1;
			Z11 = _Z11; 
			Z12 = _Z12;
			IsValid = _IsValid;
			InBnd1 = _InBnd1;
			InBndC = _InBndC;
			InBnd2  = -1;
			InBnd3 = -1;
			InBnd4  = -1;
		}
		public LDTVolCalCell()
		{
			
		}
		/// <summary>
		/// Mean height over the four corners after filling gaps: each missing Zn1 is replaced by
		/// the mean of the known Zn1 values, each missing Zn2 likewise, and the result is the mean
		/// of the four (Zn1 - Zn2) differences rounded to four places. The filled values are
		/// written back into the cell. Example: Z11=10, Z21=12 and Z31, Z41 missing give a mean of
		/// 11, so Z31=Z41=11; with every Zn2 at 9 the result is (1+3+2+2)/4 = 2.
		/// </summary>
		public double AvgHByExt()
		{
			int c1 = 0,c2 = 0;	
			double zavg1 =0 , zavg2= 0;
			double d;
			// Only levels above -99999 count toward the mean, but only a level of exactly -99999
			// is replaced afterwards, so a lower value stays in the final sum.
			if(Z11 > -99999)
			{
				zavg1 = zavg1 + Z11; c1++;
			}
			if(Z21 > -99999)
			{
				zavg1 = zavg1 + Z21; c1++;
			}
			if(Z31 > -99999)
			{
				zavg1 = zavg1 + Z31; c1++;
			}
			if(Z41 > -99999)
			{
				zavg1 = zavg1 + Z41; c1++;
			}
			
			// With no known Zn1 level it returns 0 before changing any field.
			if(c1 == 0)
				return 0;
			
			double zavg11 = zavg1/c1;
			
			if(Z11 == -99999)
			{
				Z11 = zavg11;
			}
			if(Z21 == -99999)
			{
				Z21 = zavg11;
			}
			if(Z31 == -99999)
			{
				Z31 = zavg11;
			}
			if(Z41 == -99999)
			{
				Z41 = zavg11;
			}

			if(Z12 > -99999)
			{
				zavg2 = zavg2 + Z12; c2++;
			}
			if(Z22 > -99999)
			{
				zavg2 = zavg2 + Z22; c2++;
			}
			if(Z32 > -99999)
			{
				zavg2 = zavg2 + Z32; c2++;
			}
			if(Z42 > -99999)
			{
				zavg2 = zavg2 + Z42; c2++;
			}

			// If every Zn2 is missing, 0 is returned after the Zn1 fields have already been filled
			// in.
			if(c2 == 0)
				return 0;
			
			double zavg22 = zavg2/c2;
			
			if(Z12 == -99999)
			{
				Z12 = zavg22;
			}
			if(Z22 == -99999)
			{
				Z22 = zavg22;
			}
			if(Z32 == -99999)
			{
				Z32 = zavg22;
			}
			if(Z42 == -99999)
			{
				Z42 = zavg22;
			}
			
			return d = System.Math.Round((Z11 - Z12 + (Z21 - Z22) + (Z31 - Z32) + (Z41 - Z42))/4,4);
		}
		/// <summary>
		/// Same rounded mean as AvgHByExt but without filling: if any of the eight levels is
		/// exactly -99999 it returns 0 and leaves the cell unchanged.
		/// </summary>
		public double AvgHWOExt()
		{
			double zavg =0 , d;
			if(Z11 == -99999)
				return zavg;

			if(Z21 == -99999)
				return zavg;
			
			if(Z31 == -99999)
				return zavg;

			if(Z41 == -99999)
				return zavg;


			if(Z12 == -99999)
				return zavg;
			
			if(Z22 == -99999)
				return zavg;
			
			if(Z32 == -99999)
				return zavg;

			if(Z42 == -99999)
				return zavg;


			return d = System.Math.Round((Z11 - Z12 + (Z21 - Z22) + (Z31 - Z32) + (Z41 - Z42))/4,4);
		}
	}	
	
	[System.Serializable()]public class LDTRepGridVol
	{
		public double Z11, Z12, Z21, Z22, Z31, Z32, Z41, Z42; // Z Value of Current Corner
		public double CutVol, FillVol, AvgH, Y, X, MF, XInc, YInc;
		
		/// <summary>
		/// With Ext true, AvgHByExt runs before the levels are copied, so the row records the
		/// filled levels and xCell itself is changed. The amount is AvgH × XInc × YInc × MF rounded
		/// to four places: a positive AvgH goes to CutVol and zero or negative goes to FillVol,
		/// which is then zero or negative. Example: AvgH 2, increments 5 and 5, MF 1 give CutVol
		/// 50. With MF left at 0 both stay 0.
		/// </summary>
		public LDTRepGridVol(LDTVolCalCell xCell ,double _XInc, double _YInc, bool Ext)
		{
			X = xCell.X;
			Y = xCell.Y;
		  if(Ext)
		  {
		  	AvgH = xCell.AvgHByExt();
		  }
		  else
		  {
		  	AvgH = xCell.AvgHWOExt();
		  }
			
			Z11 = xCell.Z11;
			Z12 = xCell.Z12;
			Z21 = xCell.Z21;
			Z22 = xCell.Z22;
			Z31 = xCell.Z31;
			Z32 = xCell.Z32;
			Z41 = xCell.Z41;
			Z42 = xCell.Z42;
			
			CutVol = 0;
			FillVol = 0;
			
			XInc = _XInc;
			YInc = _YInc;
			MF = xCell.MF;
			
			if(AvgH > 0)
			{
				CutVol = Math.Round(AvgH * _XInc * _YInc * xCell.MF, 4);
			}
			else
			{
				FillVol = Math.Round(AvgH * _XInc * _YInc * xCell.MF,4);
			}
		}
		public LDTRepGridVol()
		{
		}
	}
	/// <summary>
	/// Display options for one code, grouped by the Pt and Pl name prefixes; it has no constructor,
	/// so every field starts at its type default.
	/// </summary>
	[System.Serializable()]public class LDTProcessCodeDef
	{
		public string Type; 
		public string Name; 
		public string Layer; 
		public short PtColIndex; 
		public string PtSym; 
		public bool PtSymchk;
		public double PtSymSca; 
		public double PtSymOri; 
		public double PtSymDX; 
		public double PtSymDY; 
		public string PtSymLay; 
		public string PtTxtLay; 
		public string PtTxtDes; 
		public bool PtTxtchk;
		public double PtTxtSz; 
		public double PtTxtOri; 
		public double PtTxtDX; 
		public double PtTxtDY; 
		public string PtNo; 
		public string PtNoLay; 
		public bool PtNochk;
		public double PtNoTxtSz; 
		public double PtNoOri; 
		public double PtNoDX; 
		public double PtNoDY; 
		public string PlLType; 
		public string PlHatPat; 
		public double PlHatSca; 
		public double PlHatOri; 
		public double PlSegLen; 
		public bool PlClosed ;
		public bool PlHat ; 
		
	}
	
	[System.Serializable()]public class LDTVIPPoint
	{
		public double CH;
		public double Z;
		public double CLen;
		public double V;  // -ve = Sag , +ve = Hog
		public string V1, V2, V3;
		public double ChSC, ChEC, ZSC, ZEC, CHMaxOrMin, ZMaxOrMin, K, AD;
		public int xType;
		
		/// <summary>
		/// With no curve length, ChSC, ChEC, ZSC, ZEC and the max-or-min values all equal the
		/// point's own CH and Z.
		/// </summary>
		public LDTVIPPoint(double _ch, double _z)
		{
			CH = _ch; 
			Z = _z;
			CLen = 0; 
			ChSC = _ch;
			ChEC = _ch;
			ZSC = _z;
			ZEC = _z;
			CHMaxOrMin = _ch;
			ZMaxOrMin = _z;
			K = 0;
			AD = 0;
			V = 0;
			

		}
		
		/// <summary>
		/// CHMaxOrMin, ZMaxOrMin, K and AD stay 0 here, unlike the two-argument constructor, which
		/// sets the first two to CH and Z.
		/// </summary>
		public LDTVIPPoint(double _ch, double _z, double _clen)
		{
			CH = _ch; 
			Z = _z;
			CLen = _clen;
			
			
			ChSC = _ch ;
			ChEC = _ch ;
			ZSC = _z;
			ZEC = _z;	
			V = 0;
		}
		
		public LDTVIPPoint(double _ch, double _z, double _clen, double _V)
		{
			CH = _ch; 
			Z = _z;
			CLen = _clen;
			
			ChSC = _ch ;
			ChEC = _ch ;
			ZSC = _z;
			ZEC = _z;	
			V=_V;
		}
		
		/// <summary>
		/// ChSC and ChEC are centred on CH by half of CLen: CH 100 with CLen 60 gives 70 and 130.
		/// ZSC and ZEC are taken as passed, not derived.
		/// </summary>
		public LDTVIPPoint(double _ch, double _z, double _clen, double _V, double _zsc, double _zec,  double _chmaxormin, double _zmaxormin, double _k, double _ad)
		{
			CH = _ch; 
			Z = _z;
			CLen = _clen;
			
			
			ChSC = _ch - (_clen/2); 
			ChEC = _ch + (_clen/2);
			V = _V;
			ZSC = _zsc;
			ZEC = _zec;	
			
			CHMaxOrMin = _chmaxormin;
			ZMaxOrMin = _zmaxormin;
			K = _k;
			AD = _ad;

		}
		
		public LDTVIPPoint()
		{

		}
	}
	[System.Serializable()]public class LDTMultiRLReport
	{
		public double RL, Fill, Cut;
		
		public LDTMultiRLReport(double _RL, double _Cut, double _Fill)
		{
			RL= _RL;
			Cut = _Cut;
			Fill = _Fill;
		}
	}
	[System.Serializable()]public class LDTCSPockets
	{
		public double CH, LE, RE, LX, LY, RX, RY;
		
		/// <summary>
		/// LX, LY, RX and RY are left at 0 by this constructor.
		/// </summary>
		public LDTCSPockets(double _CH, double _LE, double _RE )
		{
			CH = _CH;
			LE = _LE;
			RE = _RE;
		}
		public LDTCSPockets(double _CH, double _LE, double _RE, double _LX, double _LY, double _RX, double _RY)
		{
			CH = _CH;
			LE = _LE;
			RE = _RE;
			LX = _LX;
			LY = _LY;
			RX = _RX;
			RY = _RY;
		}
		public LDTCSPockets()
		{
		}		
	}
	[System.Serializable()]public class LDTScript
	{
		public int SeqNo;
		public string ScriptName, CommandName, V1, V2, V3, V4, V5, V6;
		/// <summary>
		/// Stores the row number, names and six string values exactly as passed.
		/// </summary>
		public LDTScript(int _SeqNo, string _ScriptName, string _CommandName, string _V1, string _V2, string _V3, string _V4, string _V5, string _V6 )
		{
			SeqNo = _SeqNo;
			ScriptName = _ScriptName;
			CommandName = _CommandName;
			V1 = _V1;
			V2 = _V2;
			V3 = _V3;
			V4 = _V4;
			V5 = _V5;
			V6 = _V6;
		}		
		public LDTScript()
		{
		}
	}
	[System.Serializable()]public class LDTContColor
	{
		public double RL;
		public short ColorIndex;
		public LDTContColor(double _RL, short _ColorIndex)
		{
			RL = _RL;
			ColorIndex = _ColorIndex;
		}
		public LDTContColor()
		{
			
		}
		
	}
	[System.Serializable()]public class LDTContourFace
	{
		public gcPoint P1, P2, P3, P4;
		public double RL;
		/// <summary>
		/// Keeps the four gcPoint objects by reference together with RL.
		/// </summary>
		public LDTContourFace(gcPoint _P1, gcPoint _P2, gcPoint _P3, gcPoint _P4, double _RL)
		{
			P1 = _P1;
			P2 = _P2;
			P3 = _P3;
			P4 = _P4;
			RL = _RL;
		}
		public LDTContourFace()
		{
		}
		
	}
	[System.Serializable()]public class LDTMultiPolyLines
	{
		public int PLineNo, SeqNo;
		public double  X , Y , Z ;
		public LDTMultiPolyLines( int _PLineNo , int _SeqNo, double _X , double _Y, double _Z )
		{
			 PLineNo = _PLineNo;
			 SeqNo = _SeqNo;
			 X = _X;
			 Y =_Y;
			 Z = _Z;
		}
		public LDTMultiPolyLines()
		{
		}		
	}
	[System.Serializable()]public class LDTContourParameters
	{
		public string MajorLineType, MinorLineType;
		public double ContourInterVal;
		public short MajorConColorIndex, MinorConColorIndex ;
		public bool SmoothContours , LinearContours , DiffLayerForEveryCont , DiffColorForEveryCont ;
		public double TxtSize , TxtDist ;
		public bool RLOnEdge, CircleOnEdge ;
		public double CRadius ;
		public double ExtL ;
	}
	[System.Serializable()]public class LSDwgDef
	{
		public long ID, xSeqNo;
		public string V1, V2, V3, V4, V5, V6, V7, V8, V9, V10, V11, V12, V13, V14, V15;
		public LSDwgDef()
		{
			
		}
		/// <summary>
		/// Sets only ID and V1; xSeqNo and V2 to V15 keep their defaults.
		/// </summary>
		public LSDwgDef(long _ID, string _V1)
		{
			ID = _ID;
			V1 = _V1;
		}
	}
	[System.Serializable()]public class LSDesDef
	{
		public long ID;
		public string V1, V2, V3, V4, V5 ;
		public LSDesDef()
		{
			
		}
		public LSDesDef(long _ID, string _V1, string _V2, string _V3, string _V4, string _V5)
		{
			ID = _ID;
			V1 = _V1;
			V2 = _V2;
			V3 = _V3;
			V4 = _V4;
			V5 = _V5;
		}

	}
	
	[System.Serializable()]public class LDTPlanDesDef
	{
		public long ID;
		public string V1, V2, V3, V4, V5 ;
		public LDTPlanDesDef()
		{
			
		}
		public LDTPlanDesDef(long _ID, string _V1, string _V2, string _V3, string _V4, string _V5)
		{
			ID = _ID;
			V1 = _V1;
			V2 = _V2;
			V3 = _V3;
			V4 = _V4;
			V5 = _V5;
		}

	}
	/// <summary>
	/// Each constructor fills a different subset of fields, and any field it skips stays null or 0.
	/// </summary>
	[System.Serializable()]public class gEntity
	{
		public string gEntityType, gEntityName, gEntityLineType, gPointStyle, gPointSize;
		public short gEntityColor, gEntityColor2;
		public double gScanRadius, gHIPR, gHIPLS1, gHIPLS2, gInc, gLOS, gROS, gVerScale  ;
		
		public gEntity(string xEntityType, string xEntityName, short xEntityColor, string xPointStyle, string xPointSize, double xScanRadius)
		{
			gEntityType = xEntityType;
			gEntityName = xEntityName;
			gEntityColor = xEntityColor;
			gPointStyle = xPointStyle;
			gPointSize = xPointSize;
			gScanRadius = xScanRadius;
		}
		
		public gEntity(string xEntityType, string xEntityName, short xEntityColor, string xLineType)
		{
			gEntityType = xEntityType;
			gEntityName = xEntityName;
			gEntityColor = xEntityColor;
			gEntityLineType = xLineType;
		}
		
		public gEntity(string xType, string xName, short xColor, short xColor2, string xLineType, double xHIPR, double xHIPLS1, double xHIPLS2, double xInc, double xLOS, double xROS, double xAlnVerScale  )
		{
			gEntityType = xType;
			gEntityName = xName;
			gEntityColor = xColor;
			gEntityColor2 = xColor2;
			gEntityLineType = xLineType;
			gHIPR = xHIPR ;
			gHIPLS1 = xHIPLS1 ;
			gHIPLS2 = xHIPLS2 ;
			gInc = xInc ;
			gLOS = xLOS ;
			gROS = xROS ;
			gVerScale = xAlnVerScale ;
		}
		public gEntity()
		{
			
		}
		
	}
	[System.Serializable()]public class gPointsPlan
	{
		public string PlanName, PointNo, FontId;
		public bool ShowPoint, CH, OS, X, Y, RL, ConnectPLine ;
		public gPointsPlan()
		{
		}
		
	}

	/// <summary>
	/// Field initializers supply defaults that the parameterless constructor keeps, while the full
	/// constructor overwrites every field, with null if null is passed.
	/// </summary>
	[System.Serializable()]public class gFont
	{
		public string xNo; 
		public int SeqNo = 0;
		public string xName = "KX_General"; 
		public double Size = 1; 
		public double Oritentation = 0; 
		public double dX = 0; 
		public double dY = 0; 
		public string Precision = "0.00";
		public string HorAln = "Center";
		public string VerAln = "Center";
		public short Color = 6; 
		public string Layer = "0"; 
		public string Prefix = "";
		public string Suffix = "";
		public string Seprator = "";
		
		public gFont(string xno, int xxSeqNo, string xname, double size, double oritentation, double dx, double dy, string precision, string horaln, string veraln , short color, string layer, string prefix, string suffix, string seprator)
		{
			xNo = xno ; 
			SeqNo = xxSeqNo ;
			xName = xname ; 
			Size = size; 
			Oritentation = oritentation; 
			dX = dx; 
			dY = dy; 
			Precision = precision; 
			HorAln = horaln;
			VerAln = veraln;
			Color =  color;
			Layer = layer;
			Prefix = prefix;
			Suffix = suffix;
			Seprator = seprator;
			
		}
		public gFont()
		{
		}
		/// <summary>
		/// Copy constructor; every field is a value type or an immutable string, so the copy shares
		/// no changeable state with T.
		/// </summary>
		public gFont(gFont T)
		{
			xNo = T.xNo ; 
			SeqNo = T.SeqNo ;
			xName = T.xName ; 
			Size = T.Size ; 
			Oritentation = T.Oritentation; 
			dX = T.dX; 
			dY = T.dY; 
			Precision = T.Precision; 
			HorAln = T.HorAln;
			VerAln = T.VerAln;
			Color =  T.Color;
			Layer = T.Layer;
			Prefix = T.Prefix;
			Suffix = T.Suffix;
			Seprator = T.Seprator;
		}
	}	
	
	[System.Serializable()]public class LDTDrawText
	{
		public string xText;
		public double X;
		public double Y;
		public double FontId;
		
		public LDTDrawText()
		{
		}
		public LDTDrawText(string _xText, double _X, double _Y , double _FontId)
		{
			xText = _xText;
			X = _X;
			Y = _Y;
			FontId = _FontId;
		}
	}
	
	[System.Serializable()] public class LDTCLXY
	{
		public double CH, X, Y, Theta, Beta;
		/// <summary>
		/// Arguments run in the reverse of the field order (beta, theta, y, x, ch), so positional
		/// callers must follow this order.
		/// </summary>
		public LDTCLXY(double beta, double theta, double y, double x, double ch)
		{
			Beta = beta;
			Theta = theta;
			Y = y;
			X = x;
			CH = ch;
		}
		public LDTCLXY()
		{
		}
	}
	
	/// <summary>
	/// Internal and not marked Serializable, unlike the public types here.
	/// </summary>
	internal class xVIPSegments
	{//VIP Straight Segments
		internal double ChStart, ChEnd, ZStart, ZEnd;
		internal xVIPSegments( double _ChStart , double _ChEnd, double _ZStart, double _ZEnd )
		{
			ChStart = _ChStart;
			ChEnd = _ChEnd;
			ZStart = _ZStart;
			ZEnd = _ZEnd;
			
		}
	}
	internal class xVIPCurves
	{
		internal double ChStart, ChEnd;
		internal int CType; //0 - Sag, 1 - Hog, 2 - Can't Say Start Node, 3- Can't Say End Node
		internal xVIPCurves( double _ChStart , double _ChEnd, int _CType )
		{
			ChStart = _ChStart;
			ChEnd = _ChEnd;
			CType = _CType;
		}
	}
	
	/// <summary>
	/// Field initializers create four empty lists, so a new backup never has null lists.
	/// </summary>
	[System.Serializable()] public class LDTAlnBackUp
	{
		public string AlnName;
		public System.Collections.Generic.List<LDTHIPPoint> HIP = new System.Collections.Generic.List<LDTHIPPoint>();
		public System.Collections.Generic.List<LDTVIPPoint> VIP = new System.Collections.Generic.List<LDTVIPPoint>();
		public System.Collections.Generic.List<LDTCLPoint> CL = new System.Collections.Generic.List<LDTCLPoint>();
		public System.Collections.Generic.List<gXLine> XL = new System.Collections.Generic.List<gXLine>();
	}

    /// <summary>
    /// Every string starts empty, so the parameterless constructor leaves none of them null.
    /// </summary>
    [System.Serializable()]
    public class gSetting
    {
        public string xType = "" ;
        public string V1 = "";
        public string V2 = "";
        public string V3 = "";
        public string V4 = "";
        public string V5 = "";

          public gSetting(string xxType  , string _V1 , string _V2 , string _V3 , string _V4 , string _V5 )
            {
                xType = xxType ; 
                V1 = _V1;
                V2 = _V2;
                V3 = _V3;
                V4 = _V4;
                V5 = _V5;

            }
        public gSetting(  )
        {
        }
    }

    
}
