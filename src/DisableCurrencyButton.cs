using UnityEngine;

public class DisableCurrencyButton : MonoBehaviour
{
    public GameObject currencyButton;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so the currency button stays hidden even if something else reopens
        // it.
        if(this.gameObject.activeSelf)
        {
            currencyButton.gameObject.SetActive(false);
        }
    }

    public void ActivateCurrencyButton()
    {
        currencyButton.gameObject.SetActive(true);
    }
}
