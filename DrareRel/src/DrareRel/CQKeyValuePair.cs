/*
 * Serializable record of a Key with up to three string values, filled either through the
 * constructor or by a serializer.
 */
namespace DrareRel
{
    [System.Serializable()]
    public class CQKeyValuePair
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string Value1 { get; set; }

        public string Value2 { get; set; }

        public CQKeyValuePair()
        {
        }

        /// <summary>
        /// Value1 and Value2 default to empty strings here, while the parameterless constructor
        /// leaves all four properties null.
        /// </summary>
        public CQKeyValuePair(string xKey, string xValue, string xValue1 = "", string xValue2 = "")
        {
            Key = xKey;
            Value = xValue;
            Value1 = xValue1;
            Value2 = xValue2;
        }
    }
}
