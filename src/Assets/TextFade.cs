/*
 * Fades a TextMesh from black toward white as target approaches, playing a sound once when it
 * comes within mindist.
 */
using UnityEngine;

public class TextFade : MonoBehaviour
{
	public Transform target;
	public float maxdist = 4;
	public float mindist = 1;
	TextMesh tm;
    bool triggered;
    public AudioClip snd;

	// Use this for initialization
	void Start()
	{
		tm = GetComponent<TextMesh>();
		tm.color = Color.clear;
	}
	

	// Update is called once per frame
	void Update()
	{
		var dist = Vector3.Distance(transform.position, target.position);
		// t is 0 at mindist and 1 at maxdist; for example, dist 2.5 gives 0.5.
		var t = Mathf.Clamp01((dist - mindist) / (maxdist - mindist));

        if(t <= 0.01f && !triggered)
        {
            AudioSource.PlayClipAtPoint(snd, Camera.main.transform.position);
            triggered = true;
			tm.color = Color.white;
        }

		GetComponent<TextMesh>().color = Color.Lerp(Color.white, Color.black, t);
	}
}
