/*
 * Supplies a lazily filled static list: two KXType entries are added on the first call, while the
 * list is empty, and the same shared list object is returned on every later call.
 */
using System;
using System.Collections.Generic;

namespace DrareRel
{
    public class KXTypes
    {
        static List<KXType> mLst = new List<KXType>();

        public static List<KXType> GetList()
        {
            try
            {                 
                if (mLst.Count==0)
                {
                    mLst.Add(new KXType("Type-R", 0001, true ));
                    mLst.Add(new KXType("Type-L", 0002, true));
                 }
                 return mLst;
            }
            catch (Exception )
            {
                return new List<KXType>();
            }
        }
    }   
}
