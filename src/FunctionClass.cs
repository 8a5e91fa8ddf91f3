/*
 * Swaps the image on an NGUI UITexture for a texture read from the packed resource files. Each
 * ChangeTexture overload gets the texture through GetTexByPath, then checks the target transform
 * and its UITexture. It returns null at the first missing piece and otherwise returns the updated
 * transform.
 */
using UnityEngine;
using iFrameWork;

public class FunctionClass
{
    #region 为了解决lua
    /// <summary>
    /// 改变系统UITexture图片（NGUI）
    /// </summary>
    public static Transform ChangeTextureForLua(Transform texture, string path)
    {
        // Forwards to the two-argument overload, so a call through this entry always resizes the
        // widget to the texture.
        return ChangeTexture(texture, path);
    }
    #endregion

    public static Transform ChangeTexture(Transform texture
        , string path)
    {
        Texture2D tex = GetTexByPath(path);
        if (tex == null)
        {
            return null;
        }

        if (texture == null)
        {
            return null;
        }

        UITexture uiSpr = texture.GetComponent<UITexture>();
        if (uiSpr == null)
        {
            return null;
        }

        uiSpr.mainTexture = tex;
        // MakePixelPerfect resizes the widget to the texture's own pixel size; the overload below
        // makes this step optional.
        uiSpr.MakePixelPerfect();
        texture.gameObject.SetActive(true);

        return uiSpr.transform;
    }

    public static Transform ChangeTexture(Transform texture
        , string path,bool isMakePerfect)
    {
        Texture2D tex = GetTexByPath(path);
        if (tex == null)
        {
            return null;
        }

        if (texture == null)
        {
            return null;
        }

        UITexture uiSpr = texture.GetComponent<UITexture>();
        if (uiSpr == null)
        {
            return null;
        }

        uiSpr.mainTexture = tex;
        if (isMakePerfect)
        {
            uiSpr.MakePixelPerfect();
        }
        texture.gameObject.SetActive(true);

        return uiSpr.transform;
    }

    public static Texture2D GetTexByPath(string path)
    {
        // Paths are relative to the icon folder: "hero/1" becomes "icon/hero/1" before the pak
        // lookup.
        string fullpath = "icon/" + path;

        if (PakFileManager.GetInstance() == null)
        {
            return null;
        }

        Texture2D tex = PakFileManager.GetInstance().GetTextureFromPak(fullpath);
        if (tex == null)
        {
            return null;
        }
        return tex;
    }
}
