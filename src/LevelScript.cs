/*
 * Component with one Inspector-set GameObject field, btn, and a public method named function whose
 * body is empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelScript : MonoBehaviour
{

    public GameObject btn;

    public void function()
    {

    }
}
