/*
 * Checks the game's edge rules: a step that starts no chain, the dish count that gates the back
 * point, an order outside the menu, the standing and backward animations, and leaving a drop zone.
 */
using UnityEngine;
using Xunit;

public class RuleTests : SceneTest
{
    [Fact]
    public void StepInNoChainLeavesTheRouteUnchanged()
    {
        Play(2);
        PlayerPrefs.SetInt("point2", 5);
        // The saved step is changed to 5 and the points rebuilt from it, so point 5 is the one
        // shown.
        game.pointscreation();

        scene.Enter(game.points[5]);

        Assert.Equal(5, PlayerPrefs.GetInt("point2"));
        Assert.Equal(new[] { 5 }, Shown(game.points));
        Assert.False(game.menucard.activeSelf);
    }

    [Fact]
    public void BackPointShowsOnlyWhenTheDishCountOfTheOrderIsReached()
    {
        Play(3);
        game.pickup();
        game.dropDeal(0);
        game.dropDeal(5);
        Assert.False(game.backPoint.activeSelf);
        // Order 3 needs three dishes, and unlike order 1 it leaves the arrow hidden.
        game.dropDeal(9);
        Assert.True(game.backPoint.activeSelf);
        Assert.False(scene.manager.arow.activeSelf);

        // A second Play rebuilds the scene and clears PlayerPrefs within the same test.
        Play(1);
        game.pickup();
        game.dropDeal(7);
        Assert.True(game.backPoint.activeSelf);
        Assert.True(scene.manager.arow.activeSelf);
    }

    [Fact]
    public void OrderOutsideTheMenuShowsNoPointAndNoDropSpot()
    {
        // Order 16 saves only "selected" and no step key.
        Play(16);
        Assert.Empty(Shown(game.points));

        game.pickup();
        Assert.Empty(Shown(game.drop));
    }

    [Fact]
    public void CarryingStandsWithPickupAndWalkingBackMovesBack()
    {
        Play(1);
        Animation animation = game.player.GetComponent<Animation>();

        game.axisY = -1;
        Host.RunFrames(1);
        Assert.True(animation.IsPlaying("Walking Backward"));
        // Walking backward lowers z, and carrying the tray while standing plays "pickup".
        Assert.True(game.player.transform.position.z < 0);

        game.pickup();
        game.axisY = 0;
        Host.RunFrames(1);
        Assert.True(animation.IsPlaying("pickup"));
    }

    [Fact]
    public void LeavingADropZoneHidesEveryDropButton()
    {
        Play(2);
        game.pickup();
        scene.Enter(game.drop[3]);
        scene.Enter(game.drop[8]);
        Assert.Equal(new[] { 3, 8 }, Shown(game.dropBtns));

        // Leaving either zone hides both buttons.
        scene.Leave(game.drop[3]);

        Assert.Empty(Shown(game.dropBtns));
    }
}
