using UnityEngine;

public class GTQuality {
	public enum Type {
		Low = 1,
		Medium = 2,
		High = 3,
	}
	private Type m_Type;
	private GTQuality()
	{
		Type t = defaultType;
		string key = "huazhi";
		if(PlayerPrefs.HasKey(key))
		{
			t = (Type)PlayerPrefs.GetInt(key);
		}
		set(t);
	}
	private static GTQuality p_Singleton = null;
	public static GTQuality singleton()
	{
		if(p_Singleton == null)
		{
			p_Singleton = new GTQuality ();
		}
		return p_Singleton;
	}

	#region
	private Type defaultType
	{
		get{
	#if UNITY_ANDROID
		return Type.Low;
	#else
		return Type.Low;
	#endif
		}
	}
	#endregion
	public Type get()
	{
		return m_Type;
	}
	public void set(Type t)
	{
		if (m_Type == t)
			return;
		
		if (t == Type.Low) 
		{
			QualitySettings.SetQualityLevel (0);
		}
		else if (t == Type.Medium)
		{
			QualitySettings.SetQualityLevel (3);
		}
		else if( t == Type.High)
		{
			QualitySettings.SetQualityLevel (5);
		}
		m_Type = t;
	}

}
