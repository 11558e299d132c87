#pragma warning disable 1591

namespace Hockey_Scoreboard_Pro {
    
    
    /// <summary>
    /// MyApplication (Class)
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed partial class MyApplication {
    }
}

#pragma warning restore 1591
