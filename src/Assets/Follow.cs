using UnityEngine;

public class Follow : MonoBehaviour
{
	public Transform target;
	public float mindist = 1.5f;
    NavMeshAgent agent;

	// Use this for initialization
	void Start()
    {
        agent = GetComponent<NavMeshAgent>();
	}
	
	// Update is called once per frame
	void Update()
    {
        // Set every frame, so changing mindist while running applies at once.
        agent.stoppingDistance = mindist;
        agent.SetDestination(target.position);
	}
}
