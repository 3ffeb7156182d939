namespace DrareRel
{
    /// <summary>
    /// The project's cross-section parameters (KXSettings.mParameters). A parameter takes its range
    /// value (KXParamRangeValues) at chainages a range covers, and its own value elsewhere.
    /// </summary>
    public static class KXParameters
    {
        /// <summary>The value of parameter xName at chainage xCH; 0 for a parameter the project does not know.</summary>
        public static double GetValue(string xName, double xCH)
        {
            try
            {
                double xValue;
                if (KXParamRangeValues.GetValue(xName, xCH, out xValue)) return xValue;
                KXParameter xParameter = KXSettings.Current.mParameters.Find(p => p.xName.ToLower() == xName.ToLower());
                return xParameter == null ? 0 : xParameter.xValue;
            }
            catch
            {
                return 0;
            }
        }
    }
}
