using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobTests : SceneTest
{
    [Fact]
    public void StartShowsOnlyTheSavedStepOfTheOrder()
    {
        Play(2);

        // Order 2 saves firstSteps[1], which is 3, under "point2", so only point 3 is left shown
        // after the first frame.
        Assert.Equal(new[] { 3 }, Shown(game.points));
        Assert.Same(game.points[3].transform, marker);
    }

    [Fact]
    public void RouteOfOrder12MovesAlongItsOwnStepToTheFinalTarget()
    {
        Play(12);
        // Order 11's key is set only to check that walking order 12's route never writes it.
        PlayerPrefs.SetInt("point11", 6);

        foreach (int next in new[] { 3, 5, 8, 10 })
        {
            // Each pass enters whichever point is shown, so order 12 goes from its saved step 1
            // through 3, 5 and 8 to 10.
            scene.Enter(game.points[scene.ShownPoint()]);
            Assert.Equal(new[] { next }, Shown(game.points));
            Assert.Same(game.points[next].transform, marker);
        }
        Assert.Equal("texts[1]", board);
        Assert.Equal(6, PlayerPrefs.GetInt("point11"));
    }

    [Fact]
    public void UpdateSlidesTheCameraAndMovesThePlayerWithItsAnimation()
    {
        Play(1);
        float cameraZ = game.cam.transform.position.z;
        game.axisY = 1;

        Host.RunFrames(1);
        // The camera moves 55 units per second in z, so one frame of 1/60 s adds about 0.917.
        Assert.Equal(cameraZ + 55 * Time.deltaTime, game.cam.transform.position.z, 3);
        Host.RunFrames(59);

        // Sixty frames in all take the player one unit forward, and the player walks with the
        // Walking animation.
        Assert.Equal(1f, game.player.transform.position.z, 3);
        Assert.True(game.player.GetComponent<Animation>().IsPlaying("Walking"));
        game.pickup();
        Host.RunFrames(1);
        Assert.True(game.player.GetComponent<Animation>().IsPlaying("pickup_walk"));
        game.axisX = 1;
        game.axisY = 0;
        Host.RunFrames(60);
        Assert.Equal(1f, game.player.transform.position.x, 3);
    }

    [Fact]
    public void OrderListShowsForHalfASecond()
    {
        Play(1);

        game.order_listing();
        // Twenty-nine frames are about 0.483 s, just short of the half second after which the list
        // hides.
        Host.RunFrames(29);
        Assert.True(game.orderlist.activeSelf);
        Host.RunFrames(1);
        Assert.False(game.orderlist.activeSelf);
    }

    [Fact]
    public void MenuCardShowsForTwoAndAHalfSecondsWhileOneDealBoxIsLit()
    {
        Play(1);

        game.menucard_showing();
        // Twelve frames are 0.2 s; 150 frames in all are the 2.5 s after which the card hides.
        Host.RunFrames(12);
        Assert.True(game.menucard.activeSelf);
        Assert.Single(Shown(game.red_deal));
        Host.RunFrames(138);
        Assert.False(game.menucard.activeSelf);
    }

    [Fact]
    public void MakingZoneHidesThePointsAndShowsTheAssemblyView()
    {
        Play(1);

        scene.Enter(game.points[10]);

        Assert.Empty(Shown(game.points));
        Assert.True(scene.manager.scene2.activeSelf);
    }

    [Fact]
    public void PickupTakesTheTrayAndShowsTheDropSpotsOfTheOrder()
    {
        Play(2);
        scene.Enter(scene.pickupZone);
        Assert.True(game.pickupBtn.activeSelf);

        game.pickup();

        Assert.True(game.Tray.activeSelf);
        Assert.Empty(Shown(game.points));
        Assert.Equal(3f, Object.FindObjectOfType<BikeCamera>().distance);
        Assert.False(game.pickupBtn.activeSelf);
        // Order 2's dishes go to spots 3 and 8, and the camera distance falls from the 6 that
        // Restaurant sets to 3.
        Assert.Equal(new[] { 3, 8 }, Shown(game.drop));
    }

    [Fact]
    public void DroppingEveryDishOfTheOrderSendsThePlayerBack()
    {
        Play(2);
        game.pickup();

        scene.Enter(game.drop[3]);
        Assert.Equal(new[] { 3 }, Shown(game.dropBtns));
        Assert.Same(game.drop[3], game.pt);
        game.dropDeal(3);
        Assert.Equal(new[] { 3 }, Shown(game.TrayDrop));
        Assert.Empty(Shown(game.dropBtns));
        Assert.False(game.drop[3].activeSelf);
        // With one of the order's two dishes served, the back point stays hidden.
        Assert.False(game.backPoint.activeSelf);

        scene.Enter(game.drop[8]);
        game.dropDeal(8);
        Assert.Empty(Shown(game.tray_itemss));
        Assert.True(game.backPoint.activeSelf);
        Assert.Same(game.backPoint.transform, marker);
        Assert.Equal("texts[3]", board);
    }

    [Fact]
    public void DroppingTheTrayPointsToTheCounter()
    {
        Play(1);
        game.pickup();
        // Order 1 has one dish, so serving it shows the back point; the drop zone need not be
        // entered first.
        game.dropDeal(7);

        scene.Enter(game.backPoint);
        Assert.True(game.dropTrayBtn.activeSelf);
        game.droptray();

        Assert.False(game.Tray.activeSelf || game.backPoint.activeSelf || game.dropTrayBtn.activeSelf);
        Assert.True(game.counterPoint.activeSelf);
        Assert.Equal("texts[4]", board);
        Assert.Same(game.counterPoint.transform, marker);
    }

    [Fact]
    public void CounterLoadsScene5()
    {
        Play(1);

        scene.Enter(game.counterPoint);

        Assert.Equal(5, SceneManager.GetActiveScene().buildIndex);
        // LoadScene empties Host.objects, so the scene's playerController is no longer found.
        Assert.Null(Object.FindObjectOfType<playerController>());
    }
}
