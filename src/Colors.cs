/*
 * Maps each ColorType, used as an index into fixed 2008-slot tables, to a Unity Color and to a
 * bracketed lowercase hex string of its RGB. setup must run before lookups: it fills the Color
 * table from 0–255 channel values through floatColor, then derives each string slot from the Color
 * slot at the same index. color and colorStr only guard the index range, so slots that setup never
 * assigns keep their default values. Out-of-range types fall back to white, returned as
 * Color.white or "[ffffff]".
 */
using System;
using UnityEngine;

/// <summary>
/// 颜色表
/// </summary>
public class Colors
{
    /// <summary>
    /// Indexed by the integer value of ColorType; entries not assigned in setup stay
    /// default(Color), which is transparent black (0,0,0,0).
    /// </summary>
    private static readonly Color[] s_Colors = new Color[2008];
    /// <summary>
    /// Parallel to s_Colors and filled only by the loop at the end of setup; until then every slot
    /// is null.
    /// </summary>
    private static readonly string[] s_StrColors = new string[2008];

    public Colors(){}

    /// <summary>
    /// Returns the stored Color for an in-range type; before setup runs that is default(Color)
    /// rather than white, since only out-of-range indices get the white fallback.
    /// </summary>
    public static Color color(ColorType type)
    {
        if ((int)type < 0 || (int)type >= 2008)
        {
            return Color.white;
        }
        return s_Colors[(int) type];
    }

    /// <summary>
    /// Returns the cached string for an in-range type, or null if setup has not run yet;
    /// out-of-range types get the white string directly without touching the table.
    /// </summary>
    public static string colorStr(ColorType type) 
    {
        if ((int)type < 0 || (int)type >= 2008)
        {
            return "[ffffff]";
        }
        return s_StrColors[(int) type];
    }

    /// <summary>
    /// Scales each 0–255 channel to Unity's 0–1 range by dividing by 255.0f, so 255 gives 1.0 and 0
    /// gives 0; values outside 0–255 are not clamped here.
    /// </summary>
    public static Color floatColor(int r, int g, int b, int a)
    {
        Color c = new Color(r / 255.0f, g / 255.0f, b / 255.0f, a / 255.0f);
        return c;
    }


    /// <summary>
    /// Must run once before color or colorStr are useful; the Color assignments come first because
    /// the closing loop reads s_Colors to build every string.
    /// </summary>
    public static void setup()
    {       
        
        // Normal uses exact Color.white, so its derived string is "[ffffff]", the same as the
        // out-of-range fallback of colorStr.
        s_Colors[(int)ColorType.Normal] = Color.white;

        s_Colors[(int)ColorType.ColorZiSe] = floatColor(255,208,132,255);
        s_Colors[(int)ColorType.ColorLv] = floatColor(184,225,124,255);
        s_Colors[(int)ColorType.ColorHongSe] = floatColor(204,28,28,255);
        s_Colors[(int)ColorType.ColorJinZi] = floatColor(199,149,77,255);
        s_Colors[(int)ColorType.ColorHuangSe] = floatColor(88,58,32,255);
        s_Colors[(int)ColorType.ColorChengSe] = floatColor(255,152,63,255);
        s_Colors[(int)ColorType.ColorBaiSe] = floatColor(215,118,3,255);
        s_Colors[(int)ColorType.ColorTeLv] = floatColor(175,124,60,255);
        s_Colors[(int)ColorType.ColorGreen] = floatColor(153,83,30,255);
        s_Colors[(int)ColorType.ColorHuangBai] = floatColor(255,237,207,255);
        s_Colors[(int)ColorType.ColorBlue] = floatColor(154,93,28,255);
        s_Colors[(int)ColorType.FightSelfColor] = floatColor(141,235,57,255);
        s_Colors[(int)ColorType.TongBan] = floatColor(122,93,60,255);
        s_Colors[(int)ColorType.YuQiuJinHuang] = floatColor(151,99,14,255);
        s_Colors[(int)ColorType.BaoseJinHuang] = floatColor(251,170,55,255);
        s_Colors[(int)ColorType.TieXianHuang] = floatColor(130,56,30,255);
        s_Colors[(int)ColorType.ColorHuiSe] = floatColor(62,69,88,255);
        s_Colors[(int)ColorType.TePiZi] = floatColor(157,71,2,255);
        s_Colors[(int)ColorType.MuShenSe] = floatColor(164,60,46,255);
        s_Colors[(int)ColorType.ColorHuizi] = floatColor(192,53,15,255);
        s_Colors[(int)ColorType.GrayColorbrown] = floatColor(218,210,209,255);
        s_Colors[(int)ColorType.GreenBrown] = floatColor(112,79,45,255);
        s_Colors[(int)ColorType.NumTxttiao] = floatColor(255,230,182,255);
        s_Colors[(int)ColorType.NumJinhao] = floatColor(255,171,38,255);
        s_Colors[(int)ColorType.ColorHongZi] = floatColor(252,79,50,255);
        s_Colors[(int)ColorType.YinBaiDi] = floatColor(130,116,107,255);
        s_Colors[(int)ColorType.Khaki] = floatColor(165,144,112,255);
        s_Colors[(int)ColorType.brown] = floatColor(193,100,10,255);
        s_Colors[(int)ColorType.FontOutline] = floatColor(138,138,138,255);
        s_Colors[(int)ColorType.CyanBlue] = floatColor(143, 235, 251, 255);
        s_Colors[(int)ColorType.Yellow] = floatColor(255, 234, 50, 255);
        s_Colors[(int)ColorType.shadowsGray] = floatColor(114, 115, 121, 255);
        s_Colors[(int)ColorType.hightGray] = floatColor(144, 140, 140, 255);
        s_Colors[(int)ColorType.ShandianDi] = floatColor(86, 29, 16, 255);
        s_Colors[(int)ColorType.ColorHuiZi] = floatColor(180, 180, 180, 255); //缓冲中灰色
        s_Colors[(int)ColorType.GardenGreen] = floatColor(52,110,23,255);
        s_Colors[(int)ColorType.GrazingBulb] = floatColor(134,34,151,255);
        s_Colors[(int)ColorType.brightYellow] = floatColor(229,255,127,255);
        s_Colors[(int)ColorType.brightpink] = floatColor(243,97,68,255);
        s_Colors[(int)ColorType.lightpurple] = floatColor(226,164,255,255);
        s_Colors[(int)ColorType.BrightOrange] = floatColor(188, 69, 4, 255);
        #region 文字描边颜色

        s_Colors[(int)ColorType.colorTiSmall] = floatColor(108,166,40,255);
        s_Colors[(int)ColorType.colorTiBigGreen] = floatColor(62,103,19,255);
        s_Colors[(int)ColorType.colorLv] = floatColor(175,115,78,255);
        s_Colors[(int)ColorType.colorSeBackGround] = floatColor(100, 56, 47,255);
        s_Colors[(int)ColorType.lvSeDi] = floatColor(80, 53, 37, 255);
        s_Colors[(int)ColorType.brandBubbleTxt] = floatColor(255, 124, 66, 255);
        s_Colors[(int)ColorType.browmBlue] = floatColor(152,59, 4, 255);
        s_Colors[(int)ColorType.HuangSeYing] = floatColor(255, 200, 67, 255);
        s_Colors[(int)ColorType.layerName] = floatColor(52, 29, 14, 255);
        s_Colors[(int)ColorType.lightYellow] = floatColor(239, 211, 123, 255);
        s_Colors[(int)ColorType.colorzhuyinv] = floatColor(238, 142, 28, 255);
        s_Colors[(int)ColorType.lightBrown] = floatColor(190, 77, 9, 255);
        s_Colors[(int)ColorType.shadowGreenNumber] = floatColor(220, 159, 111, 255);
        s_Colors[(int)ColorType.daoziNumber] = floatColor(196, 203, 221, 255);
        s_Colors[(int)ColorType.yellowNumber] = floatColor(246, 216, 108, 255);
        s_Colors[(int)ColorType.purpleNumber] = floatColor(109, 51, 207, 255);
        s_Colors[(int)ColorType.TpPointNumber] = floatColor(252, 168, 134, 255);
        s_Colors[(int)ColorType.GrayGround] = floatColor(129, 102, 73, 255);
        s_Colors[(int)ColorType.brownZi] = floatColor(152, 87, 33, 255);
        s_Colors[(int)ColorType.BrandHongSe] = floatColor(156, 62, 24, 255);
        s_Colors[(int)ColorType.BrightFont] = floatColor(253, 238, 219, 255);
        s_Colors[(int)ColorType.Gray] = floatColor(105, 87, 86, 255);
        s_Colors[(int)ColorType.lightBrownFont] = floatColor(225, 215, 202, 255);
        s_Colors[(int)ColorType.BrownFont] = floatColor(74, 39, 12, 255);
        s_Colors[(int)ColorType.LandUpDark] = floatColor(89, 65, 51, 255);
        s_Colors[(int)ColorType.LandUpLight] = floatColor(72, 61, 55, 255);
        s_Colors[(int)ColorType.firstOrange] = floatColor(255,139,62, 255);
        s_Colors[(int)ColorType.Yellow1] = floatColor(254,215,110, 255);
        s_Colors[(int)ColorType.Blue] = floatColor(82,95,172,255);
        s_Colors[(int)ColorType.PurpleFont] = floatColor(126,74,166,255);
        s_Colors[(int)ColorType.deepRed] = floatColor(186,52,43,255);
        s_Colors[(int)ColorType.grayDeep] = floatColor(73,73,73,255);
        s_Colors[(int)ColorType.LightOrange] = floatColor(145,83,28,255);
        s_Colors[(int)ColorType.DarkBlue] = floatColor(21,84,148,255);
        s_Colors[(int)ColorType.inkGreen] = floatColor(49,19,1,255);
        s_Colors[(int)ColorType.deepPurple] = floatColor(39,5,48,255);
        s_Colors[(int)ColorType.greenDeepBrown] = floatColor(73,47,25,255);
        s_Colors[(int)ColorType.browmLiYellow] = floatColor(100,21,5,255);
        s_Colors[(int)ColorType.NewSimpleFont] = floatColor(164,135,109,255);
        #endregion
        #region 战斗专用颜色
        s_Colors[(int)ColorType.Clam] = floatColor(39, 167, 255, 255);
        s_Colors[(int)ColorType.Purple] = floatColor(204, 55, 255, 255);
        s_Colors[(int)ColorType.Orange] = floatColor(255, 121, 46, 255);
        s_Colors[(int)ColorType.Carmine] = floatColor(255, 20, 186, 255);
        s_Colors[(int)ColorType.Green] = floatColor(138,254, 17, 255);
        s_Colors[(int)ColorType.StbGreen] = floatColor(14, 75, 8, 255);
        // FightColor has the same RGB as ColorHongZi, and Black below has the same RGB as
        // inkGreen, so their hex strings also match.
        s_Colors[(int)ColorType.FightColor] = floatColor(252, 79, 50, 255);
        s_Colors[(int)ColorType.Black] = floatColor(49,19,1, 255);
        #endregion
        // Walks every slot, including ones setup left unset, so those get "[000000]" from the zero
        // default Color; both arrays have 2008 entries, so the two != checks stop at the same
        // index.
        for (int i = 0; i != s_StrColors.Length && i!=s_Colors.Length; ++i)
        {
            // Each channel is scaled back by 255, truncated to int, written in lowercase base 16
            // and left-padded to two digits; for example, a channel of 10 becomes "a" and then
            // "0a". Alpha is not included, so every string has the form "[rrggbb]".
            s_StrColors[i] = string.Format("[{0}{1}{2}]",Convert.ToString((int)(s_Colors[i].r * 255), 16).PadLeft(2, '0'), Convert.ToString((int)(s_Colors[i].g * 255), 16).PadLeft(2, '0'), Convert.ToString((int)(s_Colors[i].b * 255), 16).PadLeft(2, '0'));
        }
    }
}
