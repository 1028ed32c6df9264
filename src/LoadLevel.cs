/*
 * Load starts a coroutine that loads a scene asynchronously by build index, shows the loading
 * panel, and updates a slider and a percent label each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadLevel : MonoBehaviour
{
    public GameObject LoadingScreen;
    public Slider slider;
    public Text ProgressText;

    public void Load(int sceneIndex)
    {
        StartCoroutine(LoadAsynchronously(sceneIndex));
    }

    IEnumerator LoadAsynchronously(int sceneIndex)
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync(sceneIndex);

        LoadingScreen.SetActive(true);
        Time.timeScale = 1f;

        while (!operation.isDone)
        {
            // Unity reports load progress only up to 0.9 before activation, so dividing by 0.9
            // rescales it to 0..1; for example, 0.45 becomes 0.5 and is shown as 50%.
            float progress = Mathf.Clamp01(operation.progress / 0.9f);
            slider.value = progress;

            ProgressText.text = progress * 100f + "%";
            yield return null;
        }
    }
}
