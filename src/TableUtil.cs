/*
 * Builds a table's csv path from the update target directory, the csv/ folder and the table name.
 */
using System.Text;
using VeldaVel.AutoUpdate;

public class TableUtil
{
    private const int TABLE_PATH_LEN = 255;
    private const string TABLE_ADDRESS = "csv/";

    public static string GetPathFromName(string name)
    {
        string sub = "/" + name + ".csv";
        // The capacity is only an initial size, so a longer path still grows the buffer.
        StringBuilder strBuff = new StringBuilder(TABLE_PATH_LEN);
        strBuff.AppendFormat("{0}{1}", UpdateCfg.It.GetTargetPath() + TABLE_ADDRESS, sub);
        return strBuff.ToString();
    }
}
