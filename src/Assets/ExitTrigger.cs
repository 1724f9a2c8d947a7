using UnityEngine;

public class ExitTrigger : MonoBehaviour
{
    /// <summary>
    /// Any collider entering, whatever its tag, returns to the title scene.
    /// </summary>
    private void OnTriggerEnter(Collider c)
    {
        Application.LoadLevel("TitleScene");
    }
    
	// Use this for initialization
	void Start()
    {
		
	}
	
	// Update is called once per frame
	void Update()
    {
	
	}
}
