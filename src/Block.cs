using UnityEngine;

public class Block : MonoBehaviour {

	public int health = 1;
	public int points = 10;
	private bool m_broken = false;

	void Start()
	{
		GameScript.getInstance().addBlock();
	}

	// A broken block ignores further hits while it waits to be destroyed at the end of the frame.
	public void onHit(Vector3 hitPos, int damage)
	{
		if(m_broken)
		{
			return;
		}
		GameScript game = GameScript.getInstance();
		health -= damage;
		game.onHitBlock();
		if(health <= 0)
		{
			m_broken = true;
			game.addScore(points, false);
			game.createPowerup(transform.position);
			game.removeBlock();
			Destroy(gameObject);
		}
	}
}
