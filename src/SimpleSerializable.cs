/*
 * Base for objects saved as a newline-joined list of strings: subclasses list their values in
 * GetAllDataInStrings and read them back in ParseDataStrings. TryDeserialize rejects empty input
 * and any string whose piece count differs from the current value count, and turns exceptions into
 * a logged false.
 */
using System;

public abstract class SimpleSerializable
{
    protected static char separator = '\n';

    public string Serialize()
    {
        string[] arr = GetAllDataInStrings();

        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        int count = arr.Length;
        for (int i = 0; i < count; i++)
        {
            sb.Append(arr[i]);
            // No separator follows the last value, so ["a","b"] becomes "a\nb"; a value that
            // contains a newline splits into extra pieces and fails the count check.
            if (i != count - 1)
            {
                sb.Append(separator);
            }
        }

        return sb.ToString();
    }

    public bool TryDeserialize(string str)
    {
        try
        {
            if (str == string.Empty)
            {
                return false;
            }

            string[] strArr = str.Split(new char[] { separator });
            // GetAllDataInStrings is called here only for its length, so it must also work on an
            // instance that has not been loaded yet.
            if (GetAllDataInStrings().Length != strArr.Length)
            {
                return false;
            }

            return ParseDataStrings(strArr);
        }
        catch (Exception ex)
        {
            GAMessageManager.LogError("SimpleSerializable exception: " + ex);
            return false;
        }
    }
    protected abstract string[] GetAllDataInStrings();
    protected abstract bool ParseDataStrings(string[] data);
}
