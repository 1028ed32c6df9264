using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingScreenControl : MonoBehaviour
{
    public GameObject loadingScreenObj;
    public Slider slider;
    private AsyncOperation async;
    /// <summary>
    /// Shows the loading panel and loads the scene at build index LVL in the background.
    /// </summary>
    public void LoadScreenExample(int LVL)
    {
        StartCoroutine(LoadingScreen(LVL));
    }

    IEnumerator LoadingScreen(int lvl)
    {
        //Switch on loading panel to display loading progress and initialize asynchronous loading.
        loadingScreenObj.SetActive(true);
        async = SceneManager.LoadSceneAsync(lvl);
        // Holding activation keeps the load at 0.9 progress until the check below lets it finish.
        async.allowSceneActivation = false;

        //Loop until asynchronous loading was done.
        while (!async.isDone)
        {
            slider.value = async.progress;
            // Unity stops progress at exactly 0.9 while activation is held, so this exact compare
            // matches that state.
            if (async.progress == 0.9f)
            {
                // Loading is complete here, so the bar is full just before the new scene activates.
                slider.value = 1f;
                async.allowSceneActivation = true;
            }
            yield return null;
        }
    }
}
