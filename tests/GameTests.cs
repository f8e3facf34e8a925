/*
 * Feeds scripted input to Program.Run and checks the printed object lines, either the last line,
 * the line after a reload, or the positions of spawned clones.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class GameTests
{
    private static string[] Play(string input)
    {
        StringWriter output = new();
        Program.Run(new StringReader(input), output);
        return output.ToString().Trim().Split('\n');
    }

    /// <summary>
    /// Car is built first, so its entry opens every line and StartsWith checks only its position.
    /// </summary>
    [Theory]
    [InlineData("10 RightArrow UpArrow\n5 LeftArrow DownArrow", "Car(0.50, 0.50)")]
    [InlineData("enter Dirt\n10 RightArrow\nexit Dirt\n10 RightArrow", "Car(1.40, 0.00)")]
    [InlineData("10 RightArrow\nenter EnemCar 1", "Car(1.00, 0.00)")]
    [InlineData("10 RightArrow\nQuit\n10 RightArrow", "Car(1.00, 0.00)")]
    public void CarEndsWhereTheInputTakesIt(string input, string car) => Assert.StartsWith(car, Play(input).Last());

    [Theory]
    [InlineData("10 RightArrow\nenter EnemCar 1(Clone)")]
    [InlineData("10 RightArrow\nRestart")]
    public void ReloadsSceneZero(string input) => Assert.Equal(Play("0")[0], Play(input).Last());

    [Theory]
    [InlineData("5.00", 0, 0)]
    [InlineData("6.00", -0.81, 0.61)]
    public void SpawnsOneEnemyEveryTwoSeconds(string y, double minX, double maxX)
    {
        // Twenty-five frames make 2.5 s, and the pattern takes the x of each clone at the given y,
        // where 5.00 is the Spawner's height and 6.00 is EnemyCarSpawn's.
        double[] xs = Regex.Matches(Play("25")[0], $@"\(Clone\)\((\S+), {y}\)").Select(m => double.Parse(m.Groups[1].Value)).ToArray();
        Assert.Equal(2, xs.Length);
        Assert.All(xs, x => Assert.InRange(x, minX, maxX));
    }
}
