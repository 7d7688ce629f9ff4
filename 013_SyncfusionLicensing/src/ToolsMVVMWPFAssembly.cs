namespace Syncfusion
{
    /// <summary>
    /// The assembly information and resolver that EnvironmentTestTools hooks: the SharedBaseAssembly of 024 under this name.
    /// </summary>
    internal class ToolsMVVMWPFAssembly : SharedBaseAssembly
    {
    }
}
