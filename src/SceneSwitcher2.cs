/*
 * Loads build index 0, or build index 2 from QuitSwitch, replacing all open scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneSwitcher2 : MonoBehaviour
{
    public void SwitchScene()
    {
        SceneManager.LoadScene(0, LoadSceneMode.Single);
    }

    public void QuitSwitch()
    {
        SceneManager.LoadScene(2, LoadSceneMode.Single);
    }
}
