using UnityEngine;

public class loadl : MonoBehaviour
    {
    public string next;
	// Use this for initialization
	void Start ()
        {
		
	}

    public void On1()
    {
        // The scene is loaded by name, so next must match a scene in the build.
        Application.LoadLevel(next);
    }
}
