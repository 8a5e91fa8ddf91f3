    /// <summary>
    /// Shader variants in four groups of four, one to four textures each, with ST_None at -1 and
    /// ST_Count equal to sixteen, the number of real variants.
    /// </summary>
    public enum ShaderType
    {
        ST_None = -1,

        ST_OneTex = 0,
        ST_TwoTex,
        ST_ThreeTex,
        ST_FourTex,

        ST_OneTexDie,
        ST_TwoTexDie,
        ST_ThreeTexDie,
        ST_FourTexDie,

        ST_OneTexStone,
        ST_TwoTexStone,
        ST_ThreeTexStone,
        ST_FourTexStone,

        ST_OneTexTransparent,
        ST_TwoTexTransparent,
        ST_ThreeTexTransparent,
        ST_FourTexTransparent,

        ST_Count,
    };
