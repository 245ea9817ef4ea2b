/*
 * Exits the built application on request; in the Editor only the log shows.
 */
using UnityEngine;

public class Quit : MonoBehaviour
{
    public void QuitGame()
    {
        Application.Quit();
        Debug.Log("Quit!");
    }

    void Update()
    {
        
    }


}
