// The restaurant scene that the Unity editor would hold, built from the game's own classes with
// every public field set, and the host's part beside it: the order menu's save and the trigger
// messages that the physics would send when the player enters or leaves a zone.
using UnityEngine;
using UnityEngine.UI;

public class Restaurant
{
    static readonly int[] firstSteps = { 7, 3, 0, 2, 2, 6, 1, 5, 1, 2, 6, 1, 5, 1, 2 };

    public readonly playerController game;
    public readonly mainmanager manager;
    public readonly GameObject pickupZone;
    readonly Collider player;

    /// <summary>
    /// What the order menu saves: the order under "selected" and, for orders 1 to 15, its first
    /// route step under "point" (order 1) or "pointN".
    /// </summary>
    public static void SelectOrder(int order)
    {
        PlayerPrefs.SetInt("selected", order);
        if (order >= 1 && order <= 15)
        {
            PlayerPrefs.SetInt(order == 1 ? "point" : "point" + order, firstSteps[order - 1]);
        }
        PlayerPrefs.Save();
    }

    public Restaurant()
    {
        GameObject waiter = new GameObject("waiter") { tag = "Player" };
        player = waiter.AddComponent<Collider>();
        waiter.AddComponent<Animation>();

        manager = new GameObject("manager").AddComponent<mainmanager>();
        manager.texts = new[] { "texts[0]", "texts[1]", "texts[2]", "texts[3]", "texts[4]" };
        manager.boardtxt = new GameObject("board").AddComponent<Text>();
        manager.boardtxt.text = manager.texts[0];
        manager.arow = Hidden("arrow");
        manager.scene2 = Hidden("assembly view");
        new GameObject("marker").AddComponent<LookAtTargetController>();

        game = new GameObject("game").AddComponent<playerController>();
        game.player = waiter;
        game.cam = new GameObject("camera");
        game.cam.AddComponent<BikeCamera>().distance = 6f;
        game.targett = new GameObject("camera target").transform;
        game.targett.position = new Vector3(0, 3, -5);
        game.cam.transform.position = new Vector3(0, 3, -20);
        game.points = new GameObject[11];
        for (int i = 0; i < 11; i++)
        {
            game.points[i] = Zone("point" + i, i == 10 ? "making" : "point");
        }
        game.drop = new GameObject[10];
        for (int i = 0; i < 10; i++)
        {
            game.drop[i] = Zone("drop spot " + (i + 1), "drop" + (i + 1));
            game.drop[i].SetActive(false);
        }
        game.dropBtns = Many("drop button ", 10, false);
        game.TrayDrop = Many("dish on table ", 10, false);
        game.pt = game.drop[0];
        pickupZone = Zone("pickup zone", "pickup");
        game.backPoint = Zone("back point", "back");
        game.backPoint.SetActive(false);
        game.counterPoint = Zone("counter point", "counter");
        game.counterPoint.SetActive(false);
        game.Tray = Hidden("tray");
        game.tray_itemss = Many("dish on tray ", 4, true);
        game.pickupBtn = Hidden("pickup button");
        game.dropBtn = Hidden("drop button");
        game.dropTrayBtn = Hidden("drop tray button");
        game.orderlist = Hidden("order list");
        game.menucard = Hidden("menu card");
        game.red_deal = Many("red deal box ", 4, false);
    }

    public void Enter(GameObject zone)
    {
        zone.SendMessage("OnTriggerEnter", player);
    }

    public void Leave(GameObject zone)
    {
        zone.SendMessage("OnTriggerExit", player);
    }

    /// <summary>The index of the first guide point shown, or -1 when none is.</summary>
    public int ShownPoint() => System.Array.FindIndex(game.points, p => p.activeSelf);

    static GameObject Hidden(string name)
    {
        GameObject g = new GameObject(name);
        g.SetActive(false);
        return g;
    }

    static GameObject[] Many(string name, int count, bool shown)
    {
        GameObject[] many = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            many[i] = new GameObject(name + i);
            many[i].SetActive(shown);
        }
        return many;
    }

    static GameObject Zone(string name, string tag)
    {
        GameObject zone = new GameObject(name) { tag = tag };
        zone.AddComponent<pointcollide>();
        return zone;
    }
}
