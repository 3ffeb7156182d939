namespace DrareRel
{
    /// <summary>The project's cross-section drawing details (KXSettings.mDwgDetails).</summary>
    public static class DwgDetails
    {
        /// <summary>The detail whose item is xItem ("BTR", "SetUpGraph", "Margins" …), or null when the project has none.</summary>
        public static KXDwgDetails GetNonTypeItem(string xItem)
        {
            try
            {
                return KXSettings.Current.mDwgDetails.Find(p => p.xItem == xItem);
            }
            catch
            {
                return null;
            }
        }
    }
}
