// Stand-in for the game's main menu handler, outside code that is not here: only what Back calls.
using UnityEngine;

public class HR_MainMenuHandler : MonoBehaviour
{
    public static HR_MainMenuHandler instance;
    public int carIndex;

    void Start()
    {
        instance = this;
    }

    public void SpawnCar()
    {
        Console.WriteLine($"car {carIndex} spawned");
    }
}
