/*
 * Each frame after movement, points this object along lightpos's forward, kept level.
 */
using UnityEngine;

public class LookAt : MonoBehaviour
{
	public Transform lightpos;

	// Use this for initialization
	void Start()
	{
		
	}
	

	void LateUpdate()
	{
        var fwd = lightpos.transform.forward;
        fwd.y = 0f;

        transform.forward = fwd;
	}
}
