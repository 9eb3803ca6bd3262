/*
 * A ball that passes each frame's time to its base class's resizing and returns on reset to the
 * point where it woke. It damages any block it hits, with extra damage while its fire time is
 * above zero.
 */
using UnityEngine;

public class Ball : ResizableObject {

	public int damage = 1;
	public Vector3 fireVelocity = new Vector3(5, 0, 20);
	private bool m_inUse = false;
	private Vector3 m_startPos;
	private int m_extraDamage = 0;
	private float m_fireTTL = 0;

	public override void Awake()
	{
		base.Awake();
		m_startPos = transform.position;
	}

	void Update()
	{
		resizeUpdate(Time.deltaTime);
		m_fireTTL -= Time.deltaTime;
	}

	public void setInUse(bool inUse)
	{
		m_inUse = inUse;
		gameObject.SetActive(inUse);
	}

	public bool isInUse()
	{
		return m_inUse;
	}

	// Back in play where it was made, standing still until fire().
	public void reset()
	{
		setInUse(true);
		transform.position = m_startPos;
		GetComponent<Rigidbody>().velocity = Vector3.zero;
	}

	public void fire()
	{
		GetComponent<Rigidbody>().velocity = fireVelocity;
	}

	// A ttl of 0 or less means no fire.
	public void setOnFire(int extraDamage, float ttl)
	{
		m_extraDamage = extraDamage;
		m_fireTTL = ttl;
	}

	void OnCollisionEnter(Collision col)
	{
		Block block = col.gameObject.GetComponent<Block>();
		if(block)
		{
			// Example: with damage 1, setOnFire(2, 10) gives 3 per hit for the next 10 scaled
			// seconds, then 1 again.
			block.onHit(transform.position, m_fireTTL > 0 ? damage + m_extraDamage : damage);
		}
	}
}
