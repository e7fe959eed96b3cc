/*
 * Hides this object and reopens PrevMenu on Escape or through back(); CarSelection instead spawns
 * the saved car via HR_MainMenuHandler when a nonzero index is stored.
 */
using UnityEngine;

public class Back : MonoBehaviour
{
    public GameObject PrevMenu;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            back();
        }
    }

    public void back()
    {
        gameObject.SetActive(false);
        // An unassigned PrevMenu only closes this menu.
        if (PrevMenu)
        {
            PrevMenu.SetActive(true);
        }
    }

    public void CarSelection()
    {
        // A stored index of 0, or no stored key, closes the menu as back() does.
        if (PlayerPrefs.GetInt("SelectedPlayerCarIndex") != 0)
        {
            HR_MainMenuHandler.instance.carIndex = PlayerPrefs.GetInt("SelectedPlayerCarIndex", 0);
            HR_MainMenuHandler.instance.SpawnCar();
        }
        else
        {
            gameObject.SetActive(false);
            if (PrevMenu)
            {
                PrevMenu.SetActive(true);
            }
        }
    }
}
