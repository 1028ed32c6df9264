/*
 * Toggles global audio through AudioListener.pause from a button and keeps that button's Image
 * sprite in step: noVolume while paused, volume otherwise. Start only matches the sprite to the
 * current state. SoundControl flips the state, swaps the sprite and saves PlayerPrefs "sound" as 0
 * when paused and 1 when not.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MuteScript : MonoBehaviour
{

    public GameObject soundControlButton;
    public Sprite noVolume;
    public Sprite volume;

    // Use this for initialization
    void Start()
    {

        if (AudioListener.pause == true)
        {
            soundControlButton.GetComponent<Image>().sprite = noVolume;
        }
        else
        {
            soundControlButton.GetComponent<Image>().sprite = volume;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void SoundControl()
    {
        if (AudioListener.pause == true)
        {
            AudioListener.pause = false;
            soundControlButton.GetComponent<Image>().sprite = volume;
        }
        else
        {
            AudioListener.pause = true;
            soundControlButton.GetComponent<Image>().sprite = noVolume;
        }
        PlayerPrefs.SetInt("sound", AudioListener.pause ? 0 : 1);
    }

}
