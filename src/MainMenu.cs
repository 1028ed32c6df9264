using UnityEngine;

public class MainMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Undoes any pause left by an earlier scene that set time scale to 0.
        Time.timeScale = 1f;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
