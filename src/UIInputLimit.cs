/*
 * Each frame, this encodes the attached UIInput's text with the platform default encoding. If the
 * text is longer than LimitLength bytes, it cuts it to that many bytes, decodes it back and trims
 * any trailing U+FFFD characters that a split multi-byte character can leave. Start caches the
 * UIInput that Update reads.
 */
using UnityEngine;
using System.Text;

public class UIInputLimit : MonoBehaviour
{
    UIInput text;
    public int LimitLength=12;

    void Start()
    {
        text = this.GetComponent<UIInput>();
    }

    // Update is called once per frame
    void Update()
    {
        byte[] bytes = System.Text.Encoding.Default.GetBytes(text.value);
        if (bytes.Length > LimitLength)
        {
            bytes = Copy(bytes, 0, LimitLength);
            if (bytes != null)
            {
                text.value = System.Text.Encoding.Default.GetString(bytes).TrimEnd('\uFFFD');
            }
            else {
                text.value = string.Empty;
            }
        }
    }
    /// <summary>
    /// Returns null when maxI is not above minI or minI is past the array. So a LimitLength of zero
    /// or less makes Update clear the text.
    /// </summary>
    private byte[] Copy(byte[] bArr, int minI, int maxI)
    {
        if (maxI > minI)
        {
            byte[] datas = new byte[maxI - minI];
            if (minI >= bArr.Length)
            {
                return null;
            }
            else
            {
                int j = 0;
                for (int i = minI; i < maxI; i++)
                {
                    if (i < bArr.Length)
                    {
                        datas[j++] = bArr[i];
                    }
                    else {
                        return datas;
                    }
                }
                return datas;
            }

        }
        else {
            return null;
        }
    }
}
