/*
 * Closes the running application whenever the public exit method is called.
 */
using UnityEngine;

public class ExitScript : MonoBehaviour
{
    public void exit()
    {
        // Quitting only takes effect in a built player, not the editor.
        Application.Quit();
    }
}
