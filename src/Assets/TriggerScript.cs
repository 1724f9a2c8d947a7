/*
 * Each trigger entry shows the next line on a TextMesh, rotates the light and darkens it for a
 * second; past the last line, or on Escape, the title scene loads.
 */
using UnityEngine;

public class TriggerScript : MonoBehaviour
{
    string[] texts = new string[]
        {
        "You see me",
        "I stand in your shade",
        "You must see me",
        "As you must see your shadow",
        "I stand in your shadow",
        "You stare at your shadow",
        "Maybe you don't see me",
        };
    int index = -1;
    /// <summary>
    /// Seconds of darkness left; entries are ignored while this is positive.
    /// </summary>
    float timer = -1f;
    public TextMesh target;
    public GameObject light;
	
	void OnTriggerEnter(Collider c)
    {
        if(timer > 0f)
        {
            return;
        }
        
        index++;
        // Once all seven lines are shown, index reaches 7 and the next entry loads the title
        // scene.
        if(index < texts.Length)
        {
            target.text = texts[index];
			// Spins the light 120 to 240 degrees about world up.
			light.transform.rotation = Quaternion.AngleAxis(Random.Range(120f, 240f), Vector3.up) * light.transform.rotation;
            timer = 1f;
        }
        else
        {
            Application.LoadLevel("TitleScene");
        }
    }
    
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("TitleScene");
        }
    }
    
    public void LateUpdate()
    {
        if(timer > 0f)
        {
            timer -= Time.deltaTime;
            light.GetComponent<Light>().intensity = 0f;
        }
        else
        {
            light.GetComponent<Light>().intensity = 0.5f;
        }

    }
}
