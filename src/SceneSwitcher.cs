/*
 * Loads the scene at build index 1, closing every scene currently open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneSwitcher : MonoBehaviour
{
    public void SwitchScene()
    {
        SceneManager.LoadScene(1, LoadSceneMode.Single);
    }
}
