using Xunit;

public class StartTests
{
    [Fact]
    public void StartsOnTheMainMenuThenPlayTurnsTheRightLayer()
    {
        var run = new HostRun();
        string start = run.Run("show");
        Assert.Contains("MainMenu", start);
        Assert.Contains("cube: hidden", start);

        string play = run.Run("tap CallbackScripts.rjonclickPlay", "tap separateRotation.rjquickrotateRight", "show");
        Assert.Contains("PlayMenu", play);
        Assert.DoesNotContain("MainMenu", play);
        Assert.Contains("undo: RI", play);
        // Left, Front, Right, Back rows: Front's right column now shows the Down colour.
        Assert.Contains("O O O  B B W  R R R  Y G G", play);
    }
}
