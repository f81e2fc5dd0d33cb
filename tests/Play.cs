using UnityEngine;
using UnityEngine.SceneManagement;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the example as a player does: typed commands, and a character put in place by its transform.</summary>
static class Play
{
    public static string Scene => SceneManager.GetActiveScene().name;

    public static void Type(params string[] lines)
    {
        foreach (string line in lines)
            Program.Command(line);
    }

    public static void Put(Component character, float x, float z)
    {
        character.transform.position = new Vector3(x, 0, z);
        Type("wait 0.02");
    }
}
