using UnityEngine;
using UnityEngine.Events;

public class TestButton : MonoBehaviour
{
    public UnityEvent onclick;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Fires only with a Collider on this object, and logs each click before invoking listeners.
    /// </summary>
    private void OnMouseDown()
    {
        Debug.Log("Klik");
        onclick.Invoke();
    }

}
