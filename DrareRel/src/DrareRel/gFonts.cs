namespace DrareRel
{
    /// <summary>
    /// The project's text styles (KXSettings.mFonts), found by id (xNo) or by name. A style that is
    /// not defined gives a plain one, so drawing goes on with default text. FontID, FontName and
    /// FontUpdateStatus carry the font dialog's choice back to the form that opened it.
    /// </summary>
    public static class gFonts
    {
        public static string FontID = "";
        public static string FontName = "";
        public static bool FontUpdateStatus = false;

        public static gFont GetByID(string xID)
        {
            gFont xFont = KXSettings.Current.mFonts.Find(p => p.xNo == xID);
            return xFont ?? new gFont { xNo = xID, xName = xID };
        }

        /// <summary>
        /// The size, orientation and colour are used only when the id is not defined.
        /// </summary>
        public static gFont GetByID(string xID, double xSize, double xOrientation, short xColor)
        {
            gFont xFont = KXSettings.Current.mFonts.Find(p => p.xNo == xID);
            return xFont ?? new gFont { xNo = xID, xName = xID, Size = xSize, Oritentation = xOrientation, Color = xColor };
        }

        public static gFont GetByName(string xName)
        {
            gFont xFont = KXSettings.Current.mFonts.Find(p => p.xName == xName);
            return xFont ?? new gFont { xName = xName };
        }

        /// <summary>
        /// The style named xName, else the one named xFallbackName, else a plain one.
        /// </summary>
        public static gFont GetByName(string xName, string xFallbackName)
        {
            gFont xFont = KXSettings.Current.mFonts.Find(p => p.xName == xName) ?? KXSettings.Current.mFonts.Find(p => p.xName == xFallbackName);
            return xFont ?? new gFont { xName = xFallbackName };
        }
    }
}
