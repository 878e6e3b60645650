// One test a script, through the example. The scene and console are shared: one class runs its tests in turn.
using System;
using System.IO;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Main clears the scene, so each call starts fresh, and the returned text holds only this
    /// run's output.
    /// </summary>
    static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Example.Main(args);
        return output.ToString();
    }

    static void Prints(string expected, params string[] args) => Assert.Contains(expected, Run(args));

    [Fact]
    public void HelloWorld() => Prints("Tüm aralık :-22-23-24-25-26-27-28-29-30-31-32-33-34-35-36-37-38-39-40-41-42-43-44\n" +
        "İkiye bölünenler :-22-24-26-28-30-32-34-36-38-40-42-44\nÜçe bölünenler: -24-27-30-33-36-39-42\n" +
        "Dörde bölünenler-24-28-32-36-40-44\nBeşe belünenler-25-30-35-40\n", "HelloWorld", "1");

    [Fact]
    public void Control()
    {
        Assert.StartsWith("1\n", Run("Control", "1", "Fire1=1"));
        Assert.StartsWith("0\n", Run("Control", "1"));
    }

    [Fact]
    public void FlipFlop()
    {
        Prints("light True 1\n", "FlipFlop", "1", "F");
        // F stays held, so the stub reports it pressed on both frames.
        Prints("light False 1\n", "FlipFlop", "2", "F");
    }

    [Fact] public void Vektorler() => Prints("(15.00, 13.00)\n", "Vektorler", "1");
    /// <summary>
    /// deltaTime is fixed at 0.02, so three frames give 0.02, 0.04 and 0.06.
    /// </summary>
    [Fact] public void Timer() => Prints("0.02\n0.04\n0.06\n", "Timer", "3");
    [Fact] public void DrawRay() => Prints("DrawRay (0.00, 0.00, 0.00) (0.00, 0.00, 1.00) red\n", "DrawRay", "1");
    [Fact] public void HareketEtme() => Prints("HareketEtme True (0.00, 0.00, 1.00)", "HareketEtme", "50", "Vertical=1");
    [Fact] public void TankController() => Prints("True (1.00, 0.00, 1.00) (0.00, 0.00, -1.00)\nLight True (0.00, 0.00, 0.00) (0.00, 0.00, 1.00) light False",
        "TankController", "2", "Horizontal=45", "Vertical=25", "F");
    [Fact] public void CameraController() => Prints("(0.00, 1.00, 0.00)\nGamer True (0.00, 0.00, 0.00) (1.00, 0.00, 0.00)",
        "CameraController", "1", "Mouse X=45", "Mouse Y=50");
    [Fact] public void TransfomKonusu() => Prints("True (1.00, 0.00, -1.00) (0.00, 0.00, -1.00)", "TransfomKonusu", "2");
    [Fact] public void Intensity() => Prints("light True 7\n", "Intensity", "1");
    [Fact] public void FindWithTag() => Assert.Matches("\nOzel1 True .* light True 0\nOzel2 False .*\nKapsul False ", Run("FindWithTag", "1"));
    // 11 frames: the first physics step comes before Update sets the velocity.
    [Fact] public void RigitB() => Prints("Body True (0.00, 1.00, 0.00)", "RigitB", "11");
    [Fact] public void BoxCol() => Prints("(0.50, 0.50, 0.50)\n(-0.50, -0.50, -0.50)\n0.5\n", "BoxCol", "1");
    [Fact] public void Laser() => Prints("Target (UnityEngine.GameObject)\nLaser", "Laser", "1");
    /// <summary>
    /// Anchored at both ends, so only the shooter and the wall may remain and the enemy must have
    /// left the scene.
    /// </summary>
    [Fact] public void AtesEt() => Assert.Matches("^AtesEt .*\nWall .*\n$", Run("AtesEt", "2", "Mouse0"));
    /// <summary>
    /// Build places seven enemies at z 2 to 8, one for each frame.
    /// </summary>
    [Fact] public void TarretController() => Prints("1\n2\n3\n4\n5\n6\n7\nWin\n", "TarretController", "7", "Mouse0");
    /// <summary>
    /// Splitting on the word gives one more piece than it occurs, hence the minus one.
    /// </summary>
    [Fact] public void CheckSphare() => Assert.Equal(7, Run("CheckSphare", "10").Split("Çarpma").Length - 1);
    [Fact] public void Carpma() => Assert.StartsWith("Mover\nCarpma", Run("Carpma", "10"));
}
