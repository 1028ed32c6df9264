/*
 * Shows the stored "val" string for the key held in value1's text; Update1 clears that key's three
 * strings and reloads the list, while Update2 passes the key to the edit scene through "val1".
 */
using UnityEngine;
using UnityEngine.UI;

public class deleteholder : MonoBehaviour
{
    public Text data;
    public string value;
    public Text value1;
    public string value11;

    void Start ()
    {
        data.text = PlayerPrefs.GetString("val" + value1.text);
    }
	
	// Update is called once per frame
	void Update ()
    {
        value11 = value1.text;
        value = data.GetComponentInChildren<Text>().text;
        // Once Update1 has cleared the key, Start loads an empty string after the reload, so the
        // entry removes itself here.
        if (data.GetComponentInChildren<Text>().text == string.Empty)
        {
            Destroy(this.gameObject);
        }


	}
    public void Update1()
        {
        PlayerPrefs.SetString("val" + value11, string.Empty);
        PlayerPrefs.SetString("des" + value11, string.Empty);
        PlayerPrefs.SetString("dat" + value11, string.Empty);
        Application.LoadLevel("LISTS");
        }
    public void Update2()
    {
        PlayerPrefs.SetString("val1", value11);
        Debug.Log(PlayerPrefs.GetString("val1"));
        Application.LoadLevel("EDITLISTS");
    }
}
