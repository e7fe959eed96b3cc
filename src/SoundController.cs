/*
 * Toggles all game audio from a UI button and saves the choice in PlayerPrefs under
 * "SoundController", where 0 means sound on and any other value means off. Start stores a default
 * if needed, and Check sets the button sprite and AudioListener volume from the saved value.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundController : MonoBehaviour
{
    public Sprite soundOn;
    public Sprite soundOff;

    Image soundImage;

    RectTransform thisRect;

    void Start()
    {
        thisRect = GetComponent<RectTransform>();
        soundImage = GetComponent<Image>();

        if (!PlayerPrefs.HasKey("SoundController"))
        {
            // Storing 0 means the first launch starts with sound on.
            PlayerPrefs.SetInt("SoundController", 0);
        }
        Check();
    }

    public void Sound_OnClick()
    {
        // Any stored value other than 0 is read as off, so a click turns it back to 0.
        if (PlayerPrefs.GetInt("SoundController") == 0)
        {
            PlayerPrefs.SetInt("SoundController", 1);
        }
        else
        {
            PlayerPrefs.SetInt("SoundController", 0);
        }
        Check();
    }

    public void Check()
    {
        if (PlayerPrefs.GetInt("SoundController") == 0)
        {
            soundImage.sprite = soundOn;
            AudioListener.volume = 1;
        }
        else
        {
            soundImage.sprite = soundOff;
            AudioListener.volume = 0;
        }
    }
}
