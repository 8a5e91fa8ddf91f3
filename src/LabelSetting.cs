/*
 * Sits beside a UILabel and drives its text, colors, outline and font size through properties.
 * Every instance shares one color table, loaded from a text resource by the first OnEnable, and
 * the color setters look names up in it. Start applies the stored localization key and, when
 * m_AutoDestroy is set, removes only this component and leaves the label as configured. The key
 * and color setters store their value only when a UILabel is found, so on an object without one
 * these assignments are dropped.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System 			.IO;
using System.Text		;



//　label setting
public class LabelSetting : MonoBehaviour {
	
	
	/// <summary>
	/// Shared by all instances and never cleared; its keys are the names in the first column of the
	/// color file.
	/// </summary>
	public static Dictionary<string, Color> localcolor = new Dictionary<string, Color>(); //本地化的颜色数据
	public static readonly string s_BeautyFont = "MFLIHEI_NONCOMMERCIAL-REGULAR";   //美术字体
	public static readonly string s_NormalFont = "FZY4JW";
	
	public enum FontType
	{
		None,
		Normal,
		Beauty,
	}

	private FontType m_Font;

	//get setup loacl color
	void OnEnable()
	{
        //每一个标签都要设置本地化颜色
       SetupLocalColor();
	}
	
	//begin
	void Start()
	{
		if(this.label != null && useLocalization && !string.IsNullOrEmpty(m_Key))
		{
			this.label.text = Localization.Get(m_Key);
		}
		
		if (this.m_AutoDestroy)
		{
			Destroy(this);
		}
	}
	
	private UILabel label
	{
		get
		{
			// The result is cached in m_Label. Unity's overloaded null check makes it search again
			// if the cached label was destroyed.
			if(m_Label == null)
			{
				m_Label = GetComponent<UILabel>();
			}
			
			return m_Label;
		}
	}
	
	[HideInInspector] public UILabel m_Label;
	[HideInInspector] public string m_Key = string.Empty;
	[HideInInspector] public string m_StringColor = string.Empty;
	[HideInInspector] public string m_StringOutLineColor = string.Empty;
	[HideInInspector] public bool m_UseLocalization = true;
	
	public bool m_AutoDestroy;
	//translation key : 翻译的国际化Key
	public string key
	{
		set
		{
			
			if(label != null)
			{
				m_Key = value;
				if(useLocalization)
				{
					label.text = Localization.Get(m_Key);
				}
				else
				{
					label.text = m_Key;
				}
			}
		} 
		get
		{
			return m_Key;
		}
	}
	
	public string StringColor
	{
		set
		{
			if(label != null)
			{
				m_StringColor = value;	
				Color color = new Color(1f, 1f, 1f, 1f);
				// Names not found in the shared table fall back to opaque white.
				if (localcolor.TryGetValue(m_StringColor, out color))
				{
                 
					label.color = localcolor[m_StringColor];
				}
				else
				{
					label.color = new Color(1f, 1f, 1f, 1f);
				}
			}
		} 
		get
		{
			return m_StringColor;
		}    
	}
	
	
	//描边颜色
	public string StringOutLineColor
	{
		set
		{
			if(label != null)
			{
				m_StringOutLineColor = value;
				Color color = new Color(1f, 1f, 1f, 1f);
				// Unknown names give a black outline, not the white used for the text color.
				if (localcolor.TryGetValue(m_StringOutLineColor, out color))
				{
					label.effectColor = localcolor[m_StringOutLineColor];
				}
				else
				{
					label.effectColor = new Color(0f, 0f, 0f, 1f);
				}
			}
		} 
		get
		{
			return m_StringOutLineColor;
		}
	}
	
	//国际化相关
	public bool useLocalization
	{
		get
		{
			return m_UseLocalization;
		}
		set
		{
			m_UseLocalization = value;
			// Re-runs the key setter so the label text switches at once between the translated
			// string and the raw key.
			key = m_Key; 
		}
	}
	
	
	//文本是否描边
	public bool outline
	{
		get
		{
			if(label != null)
			{
				return label.effectStyle == UILabel.Effect.Outline;
			}
			else
			{
				return false;
			}
		}
		
		set
		{
			if(label != null)
			{
				if(value)
				{
					label.effectStyle = UILabel.Effect.Outline;
				}
				else
				{
					label.effectStyle = UILabel.Effect.None;
				}
			}
		}
	}
	
	//设置文本的字体
	public Font font
	{
		set
		{
			if(label == null)
			{
				return;
			}
			
			label.trueTypeFont = value;
		}
	}
	
	
	public FontType fontType
	{
		get
		{
			if(label == null)
			{
				return FontType.None;
			}
			
			if(label.trueTypeFont == null)
			{
				return FontType.None;
			}
			
			// Matches on the font asset's exact name; any other font reports None.
			if(string.Equals(label.trueTypeFont.name, s_BeautyFont))
			{
				return FontType.Beauty;
			}
			else if(string.Equals(label.trueTypeFont.name, s_NormalFont))
			{
				return FontType.Normal;
			}
			else
			{
				return FontType.None;
			}
		}
	}
	
	//设置文本的字号大小并调整相应的外边大小
	public int size
	{
		get
		{
			if(label != null)
			{
				return label.fontSize;
			}
			else
			{
				return 0;
			}
		}
		
		set
		{
			if(label != null)
			{
				label.fontSize = value;
				// The outline distance grows by 0.1 for each point above 15. Size 25 gives 1 +
				// 10*0.1 = 2, and sizes of 15 or less keep 1.
				float outline_size = 1;
				if(label.fontSize > 15)
				{
					outline_size += (label.fontSize  - 15) * 0.1f;
				}
				label.effectDistance = new Vector2(outline_size, outline_size);
			}
		}
	}
	
	
	//设置本地化字典
	protected static void SetupLocalColor()
	{
		//第一次数据
		if(localcolor.Count > 0)
		{
			return;
		}
	
        // Reached only while the table is empty, so the file is parsed once per run. A missing
        // resource leaves the table empty, and the next enable tries again.
        TextAsset text = ResourcesLoader.Load("text/LocalColor/LocalColor",false) as TextAsset;
        if (text != null)
        {
            var bytes = Encoding.UTF8.GetBytes(text.text);
            MemoryStream _stream = new MemoryStream(bytes);
            StreamReader sr = new StreamReader(_stream);
            string aLine = sr.ReadLine();
            while (aLine != null)
            {
                // Each line must read "name,RRGGBB". The second field is read two hex digits at a
                // time into three channels, so "ff8000" gives 255,128,0 and the color (1, 0.502,
                // 0, 1).
                string[] args = aLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string s = args[1];
                int[] colorArray = new int[3];
                for (int i = 0; i < s.Length; i += 2)
                {
                    colorArray[i / 2] = System.Convert.ToInt32(s.Substring(i, 2), 16);
                }
                Color color = new Color((float)colorArray[0] / 255, (float)colorArray[1] / 255, (float)colorArray[2] / 255, 1.0f);
                // A repeated name keeps its first color and only logs an error.
                if (!localcolor.ContainsKey(args[0]))
                {
                    localcolor[args[0]] = color;
                }
                else
                {
                    GTDebug.LogError("LocalColor had same Key:" + args[0]);
                }
                aLine = sr.ReadLine();
            }
            
        }
	}
}
