// Plays the engine: sets up the menu with the scripts of src/ and runs a frame a command.
using UnityEngine;
using UnityEngine.UI;

var mainMenu = new GameObject("MainMenu");
mainMenu.SetActive(false);
var carSelection = new GameObject("CarSelection");
var currencyButton = new GameObject("CurrencyButton");
var soundButton = new GameObject("SoundButton");
new GameObject("Handler").AddComponent<HR_MainMenuHandler>();
carSelection.AddComponent<Back>().PrevMenu = mainMenu;
carSelection.AddComponent<DisableCurrencyButton>().currencyButton = currencyButton;
var image = soundButton.AddComponent<Image>();
soundButton.AddComponent<Button>();
soundButton.AddComponent<ButtonScale>();
var sound = soundButton.AddComponent<SoundController>();
sound.soundOn = new Sprite();
sound.soundOff = new Sprite();
GameObject[] menu = [mainMenu, carSelection, currencyButton, soundButton];

// Frame(0) runs Start and then Update once for the scripts on active objects, with no time
// passing, so MainMenu's scripts wait until it is activated.
GameObject.Frame(0);
for (string line; (line = Console.ReadLine()) != null;)
{
    var words = line.Split(' ');
    float seconds = 0;
    // Each line is one command: "escape" presses Escape for the next frame only, "wait N" advances
    // the clock by N seconds so due Invoke calls fire, "pref key value" stores an int, and "Name
    // Method" or "Name SetActive bool" targets a menu object, where an unknown name makes First
    // throw.
    if (words[0] == "escape")
        Input.pressed = KeyCode.Escape;
    else if (words[0] == "wait")
        seconds = float.Parse(words[1]);
    else if (words[0] == "pref")
        PlayerPrefs.SetInt(words[1], int.Parse(words[2]));
    else if (words[1] == "SetActive")
        menu.First(o => o.name == words[0]).SetActive(bool.Parse(words[2]));
    else
        menu.First(o => o.name == words[0]).SendMessage(words[1]);
    GameObject.Frame(seconds);
    var on = image.sprite == sound.soundOn;
    // The volume must match the sprite: with the on sprite and volume 0, on is true, 0 differs
    // from 1, and the line prints mixed.
    var state = AudioListener.volume != (on ? 1 : 0) ? "mixed" : on ? "on" : "off";
    var open = string.Join(" ", menu.Where(o => o.activeSelf).Select(o => o.name));
    Console.WriteLine($"{open}; sound {state}; scale {soundButton.transform.localScale.X}");
}
