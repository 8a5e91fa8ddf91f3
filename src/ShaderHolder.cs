/*
 * Keeps one process-wide registry of custom shaders, each tied to a ShaderType value and an
 * ordered list of texture property names. The constructor runs on the first singleton() call and
 * registers six fixed shaders. Any other type is registered by addDynamicShader the first time
 * getShader or equalsType asks for it. Each entry is stored under both its type and its shader
 * name. The material helpers go through the name map, so they only work for materials whose shader
 * is already registered here.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Collections.Generic;



public class ShaderHolder  
{
    /// <summary>
    /// Pairs a found Shader with its type and its texture property names, kept in the order callers
    /// index them.
    /// </summary>
    private class ShaderInfo
    {
        public ShaderType type = ShaderType.ST_None;
        public string name;
        public Shader shader;

        public string[] textures;

        public ShaderInfo(ShaderType t, string n, Shader s, string[] ts)
        {
            this.type = t; this.name = n; this.shader = s; this.textures = ts;
        }
    }
    
    /// <summary>
    /// m_Shaders and m_NameShaders are filled together in addShader and nothing is ever removed, so
    /// both hold the same entries.
    /// </summary>
    private Dictionary<ShaderType, ShaderInfo> m_Shaders = new Dictionary<ShaderType, ShaderInfo>();

    private Dictionary<string, ShaderInfo> m_NameShaders = new Dictionary<string, ShaderInfo>();

	private static ShaderHolder p_Singleton = null;

	/// <summary>
	/// Builds the registry, and with it the fixed shaders, on the first call; later calls return
	/// that same instance.
	/// </summary>
	public static ShaderHolder singleton()
	{
		if (p_Singleton == null)
		{
			p_Singleton = new ShaderHolder();
		}

		return p_Singleton;
	}

	private ShaderHolder()
	{
        this.setupAllShaders();
	}

    private void setupAllShaders()
    {
        this.addShader(ShaderType.ST_OneTex, "Custom/OneTexDiffuse", new string[] { "_tex1" });
        this.addShader(ShaderType.ST_TwoTex, "Custom/TwoTexDiffuse", new string[] { "_tex1", "_tex2" });
        this.addShader(ShaderType.ST_FourTex, "Custom/FourTexDiffuse", new string[] { "_tex1", "_tex2", "_tex3", "_tex4" });

        this.addShader(ShaderType.ST_OneTexDie, "Custom/OneTexDieEffect", new string[] { "_tex1" });
        this.addShader(ShaderType.ST_TwoTexDie, "Custom/TwoTexDieEffect", new string[] { "_tex1", "_tex2" });
        this.addShader(ShaderType.ST_FourTexDie, "Custom/FourTexDieEffect", new string[] { "_tex1", "_tex2", "_tex3", "_tex4" });
    }

    private ShaderInfo addShader(ShaderType type, string name, string[] textures)
    {
        ShaderInfo shader = null;
        // A type that is already present returns its existing entry unchanged, even if the name or
        // textures differ.
        if (m_Shaders.TryGetValue(type, out shader))
        {
            GTDebug.LogError(string.Format("add shader error!shader type is exist,type={0},name={1}", type, name));
            return shader;
        }

        Shader sh = Shader.Find(name);
        // Nothing is stored on failure, so each later request for this type calls Shader.Find
        // again and logs again.
        if (sh == null)
        {
            GTDebug.LogError(string.Format("add shader error!shader is not exist,name={0}", name));
            return null;
        }

        shader = new ShaderInfo(type, name, sh, textures);
        m_Shaders.Add(type, shader);
        // Names must be unique across types, because Dictionary.Add throws on a repeated key.
        m_NameShaders.Add(name, shader);
        return shader;
    }

    private ShaderInfo addDynamicShader(ShaderType type)
    {
        // The public lookups always pass level 0, so they get the Gary variants for the stone
        // types.
        return this.addDynamicShader(type, 0);
    }

    private ShaderInfo addDynamicShader(ShaderType type, int level)
    {
        if(level == 0)
        {
            switch (type)
            {
                case ShaderType.ST_OneTexStone: return this.addShader(ShaderType.ST_OneTexStone, "Custom/OneTexGary", new string[] { "_tex1" });
                case ShaderType.ST_TwoTexStone: return this.addShader(ShaderType.ST_TwoTexStone, "Custom/TwoTexGary", new string[] { "_tex1", "_tex2" });
                case ShaderType.ST_ThreeTexStone: return this.addShader(ShaderType.ST_ThreeTexStone, "Custom/ThreeTexGary", new string[] { "_tex1", "_tex2", "_tex3" });
                case ShaderType.ST_FourTexStone: return this.addShader(ShaderType.ST_FourTexStone, "Custom/FourTexGary", new string[] { "_tex1", "_tex2", "_tex3", "_tex4" });
                case ShaderType.ST_ThreeTex: return this.addShader(ShaderType.ST_ThreeTex, "Custom/ThreeTexDiffuse", new string[] { "_tex1", "_tex2", "_tex3" });
                case ShaderType.ST_ThreeTexDie: return this.addShader(ShaderType.ST_ThreeTexDie, "Custom/ThreeTexDieEffect", new string[] { "_tex1", "_tex2", "_tex3" });
            }
        }
        else
        {
            switch (type)
            {
                case ShaderType.ST_OneTexStone: return this.addShader(ShaderType.ST_OneTexStone, "Custom/OneTexDetail", new string[] { "_tex1" });
                case ShaderType.ST_TwoTexStone: return this.addShader(ShaderType.ST_TwoTexStone, "Custom/TwoTexDetail", new string[] { "_tex1", "_tex2" });
                case ShaderType.ST_ThreeTexStone: return this.addShader(ShaderType.ST_ThreeTexStone, "Custom/ThreeTexDetail", new string[] { "_tex1", "_tex2", "_tex3" });
                case ShaderType.ST_FourTexStone: return this.addShader(ShaderType.ST_FourTexStone, "Custom/FourTexDetail", new string[] { "_tex1", "_tex2", "_tex3", "_tex4" });
                case ShaderType.ST_ThreeTex: return this.addShader(ShaderType.ST_ThreeTex, "Custom/ThreeTexDiffuse", new string[] { "_tex1", "_tex2", "_tex3" });
                case ShaderType.ST_ThreeTexDie: return this.addShader(ShaderType.ST_ThreeTexDie, "Custom/ThreeTexDieEffect", new string[] { "_tex1", "_tex2", "_tex3" });            
            }
        }

        // Transparent types do not depend on level. Any type not listed in these switches yields
        // null.
        switch (type)
        {
            case ShaderType.ST_OneTexTransparent: return this.addShader(ShaderType.ST_OneTexTransparent, "Custom/OneTexTransparent", new string[] { "_tex1" });
            case ShaderType.ST_TwoTexTransparent: return this.addShader(ShaderType.ST_TwoTexTransparent, "Custom/TwoTexTransparent", new string[] { "_tex1", "_tex2" });
            case ShaderType.ST_ThreeTexTransparent: return this.addShader(ShaderType.ST_ThreeTexTransparent, "Custom/ThreeTexTransparent", new string[] { "_tex1", "_tex2", "_tex3" });
            case ShaderType.ST_FourTexTransparent: return this.addShader(ShaderType.ST_FourTexTransparent, "Custom/FourTexTransparent", new string[] { "_tex1", "_tex2", "_tex3", "_tex4" });
        }

        return null;
    }

    public Shader getShader(ShaderType type)
    {
        ShaderInfo shader = null;
        // The first use of a lazy type registers it here. If registration fails, this logs and
        // returns null on every call.
        if(!m_Shaders.TryGetValue(type, out shader))
        {
            shader = this.addDynamicShader(type);
            if (shader == null)
            {
                GTDebug.LogError("get shader failed!shader is not exist:" + type);
                return null;
            }
        }

        if (shader == null)
        {
            GTDebug.LogError("get shader failed!shader is null:" + type);
            return null;
        }

        return shader.shader;
    }

    public bool equalsType(ShaderType type, Shader sh)
    {
        ShaderInfo shader = null;
        if (!m_Shaders.TryGetValue(type, out shader))
        {
            shader = this.addDynamicShader(type);
            if (shader == null)
                return false;
        }

        if (shader == null)
            return false;
        // Compares by shader name, so a different Shader object with the same name still counts as
        // equal.
        if (shader.shader.name == sh.name)
            return true;
        return false;
    }

    public int getTextureCount(Shader sh)
    {
        ShaderInfo shader = null;
        // Looks up by name, so only shaders already added by addShader are counted; any other
        // shader logs and gives 0.
        if(!m_NameShaders.TryGetValue(sh.name, out shader))
        {
            GTDebug.LogError(string.Format("getTextureCount error! shader is not exist,shaderName={0}", sh.name));
            return 0;
        }

        return shader.textures.Length;
    }
    
    public void setMaterialTexture(Material ma, Texture te, int teIndex)
    {
        if(ma == null)
        {
            GTDebug.LogError(string.Format("setMaterialTexture error! material is null,textureIndex={0}", teIndex));
            return;
        }

        Shader sh = ma.shader;
        if(sh == null)
        {
            GTDebug.LogError(string.Format("setMaterialTexture error! material's shader is null,materialName={0},textureIndex={1}", ma.name, teIndex));
            return;
        }

        ShaderInfo shader = null;
        if (!m_NameShaders.TryGetValue(sh.name, out shader))
        {
            GTDebug.LogError(string.Format("setMaterialTexture error! shader is not exist,materialName={0},textureIndex={1}", ma.name, teIndex));
            return;
        }

        // The index picks a property by position. On a TwoTex material, 0 sets _tex1 and 1 sets
        // _tex2, while 2 or more logs and does nothing.
        if(teIndex >= shader.textures.Length)
        {
            GTDebug.LogError(string.Format("setMaterialTexture error! textureIndex more than shader's texture count,materialName={0},textureIndex={1}", ma.name, teIndex));
            return;
        }

        ma.SetTexture(shader.textures[teIndex], te);
    }

    public void clearMaterialTexture(Material ma)
    {
        if (ma == null)
        {
            GTDebug.LogError("clearMaterialTexture error! material is null");
            return;
        }

        Shader sh = ma.shader;
        if (sh == null)
        {
            GTDebug.LogError(string.Format("clearMaterialTexture error! material's shader is null,materialName={0}", ma.name));
            return;
        }

        ShaderInfo shader = null;
        if (!m_NameShaders.TryGetValue(sh.name, out shader))
        {
            GTDebug.LogError(string.Format("clearMaterialTexture error! shader is not exist,materialName={0}", ma.name));
            return;
        }

        // Sets every registered texture property to null and leaves the material's other
        // properties as they are.
        for(int i = 0; i != shader.textures.Length; ++i)
        {
            ma.SetTexture(shader.textures[i], null);
        }
    }
}
