/*
 * Flies from a point toward a target at the given speed; any collision damages everything within
 * its radius and destroys it.
 */
using UnityEngine;

public class Rocket : MonoBehaviour {

	public float radius = 3;
	public float damage = 2;

	public void fire(Vector3 from, Vector3 target, float speed)
	{
		transform.position = from;
		GetComponent<Rigidbody>().velocity = (target - from).normalized * speed;
	}

	void OnCollisionEnter(Collision col)
	{
		GameScript.getInstance().damageArea(transform.position, radius, damage);
		Destroy(gameObject);
	}
}
