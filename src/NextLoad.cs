/*
 * Next synchronously loads the scene whose build index is set in loadlevel, replacing the current
 * one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NextLoad : MonoBehaviour
{
    public int loadlevel;

    public void Next()
    {
        SceneManager.LoadScene(loadlevel);
    }
}
