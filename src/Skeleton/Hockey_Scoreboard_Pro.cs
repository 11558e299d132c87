// SKELETON (placeholder signatures, no behaviour): the program's launch (issue 11) replaces these.
namespace Hockey_Scoreboard_Pro
{
    internal partial class HockeyScoreboardPro
    {
        protected override void Launch() { throw new System.NotImplementedException(); }
        private bool PostIntroLaunch() { throw new System.NotImplementedException(); }
    }
}
