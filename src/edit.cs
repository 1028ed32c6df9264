/*
 * Edit form for one entry: reads the key saved under "val1", fills both input fields from its
 * "val" and "des" strings, and on Update1 writes the typed texts back and returns to the list
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
public class edit : MonoBehaviour
{
    public InputField data11;
    public InputField data111;
    public bool onoff;
    public Text data22;
    public Text data222;

    public Text data;
    public Text data2;
    public string value;
    public string value2;
    public string value11;
	
	// Update is called once per frame
	void Update ()
    {
        value11 = PlayerPrefs.GetString("val1");
        value = data.text;
        value2 = data2.text;
        // The fields are refilled every frame until the first mouse click sets onoff, so later
        // typing is not overwritten.
        if (!onoff)
        {
            data11.text = PlayerPrefs.GetString("val"+value11);
            data111.text = PlayerPrefs.GetString("des"+value11);
        }
        if (Input.GetMouseButtonDown(0))
        {
            onoff = true;
        }
    }
    public void Update1()
    {
        if (data22.text != string.Empty && data222.text != string.Empty)
        {
            PlayerPrefs.SetString("val"+value11, value);
            PlayerPrefs.SetString("des" + value11, value2);
            Application.LoadLevel("LISTS");
        }
    }
}
