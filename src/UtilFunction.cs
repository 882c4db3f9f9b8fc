public class UtilFunction
{
    /// <summary>
    /// True for null, "" and "null", the text of a JSON null.
    /// </summary>
    public static bool IsStringNull(string str)
    {
        return string.IsNullOrEmpty(str) || str == "null";
    }
}
