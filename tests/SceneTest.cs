using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in keeps one scene, PlayerPrefs and clock for the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays an order on a fresh restaurant scene, built by the example, with PlayerPrefs cleared.
/// </summary>
public abstract class SceneTest
{
    protected Restaurant scene;
    protected playerController game => scene.game;
    protected Transform marker => Object.FindObjectOfType<LookAtTargetController>().Target;
    protected string board => scene.manager.boardtxt.text;

    protected void Play(int order)
    {
        PlayerPrefs.DeleteAll();
        SceneManager.LoadScene(0);
        Restaurant.SelectOrder(order);
        scene = new Restaurant();
        Host.RunFrames(1);
    }

    protected static int[] Shown(GameObject[] objects) =>
        Enumerable.Range(0, objects.Length).Where(i => objects[i].activeSelf).ToArray();
}
