// Plays the engine's part: builds the level as its scene does, sends Start and runs frames.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    internal static TimeRequiredScript Level(float time)
    {
        // Every object field is filled before Start runs, so the script finds them set.
        var level = new TimeRequiredScript { joystick = new GameObject(), timeCanvas = new GameObject(), rester = new GameObject(), timerLabel = new Text(), levelfailedtext = new GameObject(), camera = new GameObject(), time = time };
        // The camera and the failure text start hidden, so an active flag later shows that the
        // script turned them on.
        level.camera.SetActive(false);
        level.levelfailedtext.SetActive(false);
        // Reflection calls the non-public Start method, as the engine would.
        level.SendMessage("Start");
        return level;
    }

    static void Main(string[] args)
    {
        var level = Level(float.Parse(args[0]));
        // The failure flag is static and shared by every level, and it alone ends this loop.
        while (!TimeRequiredScript.islevelfailed)
        {
            // Each pass advances half a second and then prints the label.
            level.Frame(0.5f);
            Console.WriteLine(level.timerLabel.text);
        }
        if (level.levelfailedtext.activeSelf)
        {
            Console.WriteLine("Level failed");
        }
    }
}
