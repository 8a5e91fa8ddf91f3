using Xunit;
public class ScratchUi
{
    [Fact]
    public void Explore()
    {
        new UiTests().CampWarSkillCooldownRunsAndRestoresTheSlot();
        System.Console.WriteLine("S camp done");
        new RenderTests().ShadowsFollowRolesAndLeaveWithTheirObject();
        System.Console.WriteLine("S shadows done");
    }
}
