using UnityEngine;
using UnityEngine.Events;



public class MyButton : MonoBehaviour
{
    public UnityEvent onClick;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Unity calls this only when this object has a Collider to click.
    /// </summary>
    private void OnMouseDown() {
        onClick.Invoke();
    }
}
