using UnityEngine;
using UnityEngine.UI;

public class ButtonScale : MonoBehaviour
{
    Button button;

    // Start is called before the first frame update
    void Start()
    {
        button = GetComponent<Button>();
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    public void ButtonScaling()
    {
        button.transform.localScale -= new Vector3(.1f, .1f, 0);
        // Each press queues its own restore, so quick repeated presses shrink further but still
        // return to full size.
        Invoke("ButtonAutoScale", .2f);
    }

    public void ButtonAutoScale()
    {
        button.transform.localScale += new Vector3(.1f, .1f, 0);
    }
}
