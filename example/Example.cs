// The start: the host's part. It builds a scene, sends it frames and passes on the player's input.
using System;
using System.Linq;
using _Scripts;
using _Scripts.Bar;
using _Scripts.GameState;
using UnityEngine;

public static class Example
{
    /// <summary>
    /// Every public field of Events gets a console listener so the trace shows which events fire:
    /// an Evt prints its field name, and any other field adds a SceneChangeRequested listener
    /// printing that field's name and the scene, as in "SceneChangeRequested Crane".
    /// </summary>
    static Example()
    {
        foreach (var field in typeof(Events).GetFields())
            if (field.GetValue(null) is Evt evt) evt.AddListener(() => Console.WriteLine(field.Name));
            else Events.SceneChangeRequested.AddListener(scene => Console.WriteLine(field.Name + " " + scene));
    }

    public static void Main(string[] args)
    {
        Build(args[0]);
        // Input is read until it ends; "Bar ChooseBeer 0" calls ChooseBeer with the int 0, "Menu
        // ExitGame" with null (the third word otherwise), and "wait s" runs 0.1 s frames while i <
        // s*10 - 0.5, so wait 2 gives 20 frames and wait 0.1 gives one.
        for (string[] words; (words = Console.ReadLine()?.Split(' ')) != null;)
            if (words[0] != "wait") Engine.Send(Find(words[0]), words[1], int.TryParse(words.Last(), out var number) ? number : words.ElementAtOrDefault(2));
            else for (var i = 0; i < float.Parse(words[1]) * 10 - 0.5; i++) Engine.Frame(0.1f);
        Console.WriteLine("Lives " + ((LifeController)Find("Lives")).totalLives);
    }

    /// <summary>
    /// Takes the first object with that name and its first component, which is the script Add
    /// attached; an unknown name throws.
    /// </summary>
    public static Component Find(string name) => Engine.Objects.Find(gameObject => gameObject.name == name).components[0];

    public static void Build(string scene)
    {
        // Deactivating first sends OnDisable to started components before the list forgets them.
        Engine.Objects.ForEach(gameObject => gameObject.SetActive(false));
        Engine.Objects.Clear();
        Add<LifeController>("Lives").lifeContainer.children.AddRange(Enumerable.Range(0, 5).Select(i => new GameObject("Life").transform));
        var sound = Add<SoundController>("Sound");
        (sound.sceneMusicTracks, sound.soundEffects) = (new[] { new AudioClip { name = "Music" } }, new() { new AudioClip { name = "Pop" } });
        // The next scene is whichever of Bar and Crane was not built, so "Bar" leads to "Crane".
        Add<SceneController>("Scene").nextScene = scene == "Bar" ? "Crane" : "Bar";
        Add<MainMenu>("Menu");
        Add<GameOverController>("GameOver");
        var bar = Add<BarController>("Bar");
        (bar.beerCollection, bar.swapList, bar.swapSpeed) = (new BeerController[3], new Vector2[] { new(0, 1), new(1, 2), new(0, 2) }, 2);
        for (var i = 0; i < 3; i++)
        {
            var beer = bar.beerCollection[i] = Add<BeerController>("Beer" + i);
            (beer.transform.position, beer.gameObject.AddComponent<shakeizator>().bc) = (new Vector3(i, 0, 0), beer);
        }
        // The innermost call runs first, and each Timer deactivates its successor, so only the
        // shaking timer starts active, giving 1 s, then 2 s, then 1 s.
        Timer("BeerStartShaking", 1, Timer("BeerStartMixing", 2, Timer("BeerStartTimeToChoose", 1, null)));
    }

    static GameObject Timer(string trigger, float seconds, GameObject next)
    {
        var timer = Add<TimerScript>("Timer");
        next?.SetActive(false);
        (timer.triggerOnFinish, timer.TimeLeft, timer.nextTimer, timer.me) = (trigger, seconds, next, timer.gameObject);
        return timer.me;
    }

    /// <summary>
    /// Null public Unity-object fields are filled so scripts never meet null: a GameObject, which
    /// has no parameterless constructor, becomes an inactive object named after the field, and any
    /// other type becomes a bare instance with no gameObject.
    /// </summary>
    static T Add<T>(string name) where T : Component, new()
    {
        var component = new GameObject(name).AddComponent<T>();
        foreach (var field in typeof(T).GetFields())
            if (!field.IsStatic && field.GetValue(component) == null && typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType))
                field.SetValue(component, field.FieldType == typeof(GameObject) ? new GameObject(field.Name) { activeSelf = false } : Activator.CreateInstance(field.FieldType));
        return component;
    }
}
