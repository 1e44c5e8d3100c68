using UnityEngine;

public class DaanyCollider : MonoBehaviour {
	public ParticleSystem p;
	
	// Use this for initialization
	void Start () {
		// Emission stays off until the tractor enters the trigger.
		p.enableEmission = false;

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Tractor") {
			p.enableEmission = true;
			Destroy (gameObject);
		}
	}
}
