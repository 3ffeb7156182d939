/*
 * Stores a point as three public double coordinates, which callers set directly or through
 * constructors that take two or three values.
 */
using System;

namespace DrareRel
{
    [Serializable]
    public class KXPoint1
    {
        public double z;
        public double y;
        public double x;
        public KXPoint1()
        {
            
        }

        public KXPoint1(double xx, double xy, double xz)
        {
            x = xx;
            y = xy;
            z = xz;
        }
       

        /// <summary>
        /// Leaves z at its default of 0.0.
        /// </summary>
        public KXPoint1(double xx, double xy)
        {
            x = xx;
            y = xy;
        }
    }
}
