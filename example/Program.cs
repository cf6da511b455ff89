// Plays the Unity engine's part: creates the objects, feeds input, runs a 0.02 s frame a line.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        // The screen size comes from the first two command-line arguments, and a missing or
        // non-numeric one throws before any object is built.
        Screen.width = int.Parse(args[0]);
        Screen.height = int.Parse(args[1]);
        GameFeatObj first = new GameObject().AddComponent<GameFeatObj>();
        // Start is called by hand because AddComponent runs no lifecycle methods, and the second
        // object's Start runs only after the first one's.
        first.Start();
        GameFeatObj second = new GameObject().AddComponent<GameFeatObj>();
        second.Start();
        first.iconAdVisible();
        first.visibleIconAd();
        // Prints each recorded Android call on its own line, in the order made.
        AndroidJavaClass.calls.ForEach(Console.WriteLine);
        Console.WriteLine("destroyed: " + second.gameObject.destroyed);
        move mover = new GameObject().AddComponent<move>();
        touchMovement toucher = new GameObject().AddComponent<touchMovement>();
        Time.deltaTime = 0.02f;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Each input line is "horizontal vertical" with an optional "phase dx dy", such as "1
            // 0 Moved 50 -20"; a line with fewer than five fields clears the touches.
            string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Input.axes["Horizontal"] = float.Parse(parts[0]);
            Input.axes["Vertical"] = float.Parse(parts[1]);
            Input.touches = parts.Length < 5 ? new() : new() { new Touch { phase = Enum.Parse<TouchPhase>(parts[2]), deltaPosition = new Vector2(float.Parse(parts[3]), float.Parse(parts[4])) } };
            mover.Update();
            toucher.Update();
            // The two positions are separate, since each script sits on its own new GameObject.
            Console.WriteLine(mover.transform.position + " " + toucher.transform.position);
        }
    }
}
