namespace UnityEditor.XCodeEditor
{
    /// <summary>
    /// Names what a path is relative to; ABSOLUTE is relative to nothing.
    /// </summary>
    public enum TreeEnum
    {
        ABSOLUTE,
        GROUP,                  // parent folder
        BUILT_PRODUCTS_DIR,     // relative to build products
        DEVELOPER_DIR,          // relative to developer folder
        SDKROOT,                // relative to the root of the sdk
        SOURCE_ROOT,            // relative to the root of the source
    };
}
