// Starts the game as the Unity host would, on the engine stand-in: the order menu saves the order,
// the scene is built, the frames run, and a player reading the screen walks the order through,
// entering the zones and pressing the buttons. Usage: dotnet run --project example -- <order>
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// With no argument, order 1 is played. SelectOrder saves the order and its first step before the
// scene is built and before any frame runs, so the game's scripts find them on their first frame.
int order = args.Length > 0 ? int.Parse(args[0]) : 1;
Restaurant.SelectOrder(order);
Restaurant scene = new Restaurant();
playerController game = scene.game;
mainmanager manager = scene.manager;
LookAtTargetController marker = UnityEngine.Object.FindObjectOfType<LookAtTargetController>();
Animation walk = game.player.GetComponent<Animation>();
// Restaurant builds all eleven guide points active; after this one frame only the order's saved
// step is left shown, which ShownPoint then finds.
Host.RunFrames(1);

int shown = scene.ShownPoint();
// An order outside 1 to 15 saves no step, so no point is shown and there is no route to walk.
if (shown < 0)
{
    Console.WriteLine($"order {order}: no guide point shown, nothing to deliver");
    return;
}
Console.WriteLine($"order {order}: guide {game.points[shown].name} shown, marker on {marker.Target.name}, board \"{manager.boardtxt.text}\"");
// Walks the route until the shown point is 10, the making zone, with five steps as a bound; order
// 12, for instance, goes 1, 3, 5, 8, 10.
for (int step = 0; shown < 10 && step < 5; step++)
{
    scene.Enter(game.points[shown]);
    int entered = shown;
    shown = scene.ShownPoint();
    Console.WriteLine($"enter {game.points[entered].name}: menu card up {game.menucard.activeSelf}, guide {game.points[shown].name} shown, marker on {marker.Target.name}, board \"{manager.boardtxt.text}\"");
    // Sixty frames of 1/60 s make one second, letting routines started by the entry advance.
    Host.RunFrames(60);
}

game.order_listing();
bool listed = game.orderlist.activeSelf;
Host.RunFrames(30);
Console.WriteLine($"order list up {listed}, after 0.5 s {game.orderlist.activeSelf}");

game.axisY = 1;
Host.RunFrames(60);
Console.WriteLine($"walk 1 s: player at {game.player.transform.position}, Walking {walk.IsPlaying("Walking")}");
game.axisY = 0;

// The making zone hides the guide points and shows the assembly view.
scene.Enter(game.points[10]);
Console.WriteLine($"enter making zone: guide points shown {scene.ShownPoint() >= 0}, assembly view {manager.scene2.activeSelf}");

scene.Enter(scene.pickupZone);
Console.WriteLine($"enter pickup zone: pickup button {game.pickupBtn.activeSelf}");
game.pickup();
// The order's drop spots are taken now, since dropDeal hides each spot as its dish is served.
GameObject[] spots = game.drop.Where(d => d.activeSelf).ToArray();
Console.WriteLine($"pickup: tray {game.Tray.activeSelf}, camera distance {UnityEngine.Object.FindObjectOfType<BikeCamera>().distance}, drop spots: {string.Join(", ", spots.Select(d => d.name))}");

game.axisY = 1;
Host.RunFrames(60);
Console.WriteLine($"walk 1 s carrying: player at {game.player.transform.position}, pickup_walk {walk.IsPlaying("pickup_walk")}");
game.axisY = 0;

foreach (GameObject spot in spots)
{
    int i = Array.IndexOf(game.drop, spot);
    scene.Enter(spot);
    Console.WriteLine($"enter {spot.name}: its button {game.dropBtns[i].activeSelf}");
    game.dropDeal(i);
    // Leaving a drop zone hides every drop button, not just this spot's.
    scene.Leave(spot);
    Console.WriteLine($"dropDeal({i}): dish on table {game.TrayDrop[i].activeSelf}, back point {game.backPoint.activeSelf}, board \"{manager.boardtxt.text}\"");
}

scene.Enter(game.backPoint);
Console.WriteLine($"enter back zone: drop tray button {game.dropTrayBtn.activeSelf}");
game.droptray();
Console.WriteLine($"drop tray: tray {game.Tray.activeSelf}, counter point {game.counterPoint.activeSelf}, marker on {marker.Target.name}, board \"{manager.boardtxt.text}\"");

scene.Enter(game.counterPoint);
Console.WriteLine($"enter counter: active scene {SceneManager.GetActiveScene().buildIndex}");
