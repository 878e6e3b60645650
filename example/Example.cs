// The host: builds a scene for the named script, holds the axes and keys, runs the frames and prints each object.
using System;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        // Fewer than two arguments leaves script null; otherwise args[0] is looked up as a full
        // type name in the assembly that holds HelloWorld, and an unknown name also gives null.
        var script = args.Length < 2 ? null : typeof(HelloWorld).Assembly.GetType(args[0]);
        if (script == null || !int.TryParse(args[1], out int frames))
        {
            Console.WriteLine("usage: <Script> <frames> [Axis=value]... [Key]...");
            return;
        }
        // The scene and input are emptied first, because every GameObject constructor adds itself
        // to the scene.
        PlayerLoop.Clear();
        foreach (var arg in args[2..])
        {
            // An argument such as "Horizontal=0.5" sets that axis to 0.5; any other argument must
            // name a KeyCode, such as "F" or "Mouse0", or Enum.Parse throws.
            var axis = arg.Split('=');
            if (axis.Length == 2) Input.axes[axis[0]] = float.Parse(axis[1]);
            else Input.pressed.Add(Enum.Parse<KeyCode>(arg));
        }
        // The script type must derive from Component, since AddComponent casts the new instance to
        // it.
        Build(new GameObject(args[0]).AddComponent(script));
        PlayerLoop.Run(frames);
        foreach (var o in PlayerLoop.scene)
        {
            var light = o.GetComponent<Light>();
            Console.WriteLine($"{o.name} {o.activeSelf} {o.transform.position} {o.transform.forward}" +
                (light == null ? "" : $" light {light.enabled} {light.intensity}"));
        }
    }

    // The script's object and what its fields and lines name, set up as in Unity's editor.
    static void Build(Component script)
    {
        var self = script.gameObject;
        // These three scripts get a box on their own object, so other boxes can overlap it or a
        // ray can hit it.
        if (script is BoxCol or Carpma or TarretController) self.AddComponent<BoxCollider>();
        switch (script)
        {
            case TankController tank: tank.light = Make<Light>("Light", 0); break;
            case CameraController camera: camera.gamer = new GameObject("Gamer"); break;
            case TransfomKonusu moving: moving.don = new Vector3(0, 90, 0); moving.yon = new Vector3(0, 0, 1); break;
            case FlipFlop: self.AddComponent<Light>(); break;
            case Intensity intensity: intensity.light = self.AddComponent<Light>(); break;
            case FindWithTag:
                Make<Light>("Ozel1", 0).tag = "ozel";
                Make<Light>("Ozel2", 0).tag = "ozel";
                new GameObject("Kapsul");
                break;
            case RigitB body: body.rb = new GameObject("Body").AddComponent<Rigidbody>(); break;
            case Laser: Make<BoxCollider>("Target", 5); break;
            case AtesEt:
                self.tag = "MainCamera";
                self.AddComponent<Camera>();
                Make<BoxCollider>("Enemy", 5).tag = "dusman";
                Make<BoxCollider>("Wall", 10);
                break;
            case TarretController turret:
                turret.start = new GameObject("Barrel");
                // Seven enemies are placed, from z 2 to z 8, one unit apart.
                for (int z = 2; z < 9; z++) Make<BoxCollider>("Enemy" + z, z).tag = "dusman";
                break;
            // The Mover moves 25 * 0.02 = 0.5 per frame from z -3. For Carpma, which has its own
            // box at the origin, the Mover reaches z -0.5 in the fifth frame, and the two boxes
            // first overlap then.
            case CheckSphare or Carpma: Make<BoxCollider>("Mover", -3).AddComponent<Rigidbody>().velocity = new Vector3(0, 0, 25); break;
        }
    }

    /// <summary>
    /// Returns the object rather than the component, so callers can set its tag or add further
    /// components.
    /// </summary>
    static GameObject Make<T>(string name, float z) where T : Component
    {
        var o = new GameObject(name);
        o.transform.position = new Vector3(0, 0, z);
        o.AddComponent<T>();
        return o;
    }
}
