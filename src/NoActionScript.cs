/*
 * OnClick synchronously replaces the current scene with the one at build index loadlevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NoActionScript : MonoBehaviour
{
    public int loadlevel;

    public void OnClick()
    {
        SceneManager.LoadScene(loadlevel);
    }
}
