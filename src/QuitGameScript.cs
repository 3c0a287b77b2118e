/*
 * Closes the running application when QuitGame is called; the editor ignores this call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class QuitGameScript : MonoBehaviour
{
    public void QuitGame ()
    {
        Application.Quit();
    }
}
