// The start: plays the engine's part for scene 0.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main() => Run(Console.In, Console.Out);

    /// <summary>
    /// Each input line is one command: "enter" or "exit" plus an object name sends a trigger
    /// message to Car, a leading integer runs that many frames with the remaining words as held
    /// keys, and any other line is sent as a message name to the object of that name. After every
    /// command, each object's name and position is printed to two decimals.
    /// </summary>
    public static void Run(TextReader input, TextWriter output)
    {
        bool quit = false;
        // Application.Quit only sets this flag, so the current line's output is still written
        // before the loop stops.
        Application.quitting += () => quit = true;
        // Each frame advances Time.time by a fixed 0.1 s, so "10 RightArrow" covers one second.
        Time.deltaTime = 0.1f;
        SceneManager.buildList = new Action[] { BuildScene };
        SceneManager.LoadScene(0);
        string line;
        while (!quit && (line = input.ReadLine()) != null)
        {
            string[] words = line.Split(' ');
            if (words[0] == "enter" || words[0] == "exit")
            {
                // Names may contain spaces, so the words after the first are joined again, as in
                // "enter EnemCar 1".
                Find("Car").SendMessage(words[0] == "enter" ? "OnTriggerEnter2D" : "OnTriggerExit2D",
                    new Collider2D { gameObject = Find(string.Join(" ", words.Skip(1))) });
            }
            else if (!int.TryParse(words[0], out int frames))
            {
                Find(line).SendMessage(line);
            }
            else
            {
                // Held keys are replaced on every numeric line, and a bare "10" holds none; a word
                // that is not a KeyCode name makes Enum.Parse throw.
                Input.held = words.Skip(1).Select(Enum.Parse<KeyCode>).ToHashSet();
                for (; frames > 0; frames--)
                {
                    Time.time += Time.deltaTime;
                    // Objects are copied first, so objects added or cleared during Update do not
                    // disturb this frame's loop.
                    SceneManager.objects.ToList().ForEach(o => o.SendMessage("Update"));
                }
            }
            output.WriteLine(string.Join(" ", SceneManager.objects.Select(o => $"{o.name}({o.transform.position.x:F2}, {o.transform.position.y:F2})")));
        }
    }

    private static GameObject Find(string name) => SceneManager.objects.Find(o => o.name == name);

    private static void BuildScene()
    {
        GameObject car = new GameObject("Car");
        car.AddComponent<CarMovement>().player = car;
        new GameObject("Dirt");
        // This object has no components and only serves as the template that spawners copy.
        GameObject enemy = new GameObject("EnemCar 1");
        Spawner spawner = new GameObject("Spawner") { transform = { position = new(0, 5) } }.AddComponent<Spawner>();
        spawner.enemy = enemy;
        // The spawner reuses its own transform, so enemies appear at (0, 5).
        spawner.spawnPosition = spawner.transform;
        EnemyCarSpawn enemyCarSpawn = new GameObject("EnemyCarSpawn") { transform = { position = new(0, 6) } }.AddComponent<EnemyCarSpawn>();
        enemyCarSpawn.enemy = enemy;
        new GameObject("Restart").AddComponent<RestartControl>();
        new GameObject("Quit").AddComponent<QuitButton>();
    }
}
