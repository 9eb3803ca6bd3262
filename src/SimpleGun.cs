/*
 * Fires projectiles from a limited magazine. Each shot spends one round and enters COOLDOWN, and a
 * coroutine waits cooldownTime before returning to IDLE. Calls made during cooldown are dropped.
 * With no rounds left, fire marks the gun EMPTY, and reload refills it and restores IDLE. Each
 * shot plays this object's AudioSource and hands one row of spread projectiles to GameHelper.fire.
 */
using UnityEngine;
using System.Collections;

public class SimpleGun : MonoBehaviour {

	public GameObject projectileObject;

    public enum State{
        IDLE,
        COOLDOWN, //used by bullets, lasers and so on
        EMPTY //es los?
    }
    State m_state = State.IDLE;
    
    #region PUBLIC EDITABLE
    //config
    public int maxNomBullets    = 10;
    public int currentNomBullets = 10;
    public float cooldownTime   = 0.125f;

    //dispersion parameters
    public int projectilesPerShot = 1;
    public float spread = 5;


    //these dudes are only read on fire(), since its a simple stateless gun
    //direction: fires in the direction its looking at
    public Vector3 dir = new Vector3( 0, 0, 1);
    #endregion PUBLIC EDITABLE

	public float projecitleSpeed = 50;

    public void reload()
    {
        // Setting IDLE here lets a reload during cooldown allow the next shot at once.
        m_state = State.IDLE;
        currentNomBullets = maxNomBullets;
    }

    public void fire()
    {
        if (currentNomBullets > 0) {

            if (m_state == State.IDLE)
            {
                _fire();
                currentNomBullets--;
                m_state = State.COOLDOWN;
                StartCoroutine(cooldown());
            }
        }
        else{
			m_state = State.EMPTY;
        }
    }

    private void _fire()
    {
		AudioManager.playAudio(GetComponent<AudioSource>(), AudioManager.ChannelGroup.MASTER);

        // The target is position plus dir, so GameHelper aims along dir and uses its length as the
        // distance.
        GameHelper.fire(
            transform.position,
            transform.position + dir,
            1,
            1.0f,
            projectilesPerShot,
            spread,
            projectileObject,
            projecitleSpeed,
            gameObject.layer);

    }
    IEnumerator cooldown()
    {
        yield return new WaitForSeconds (cooldownTime);
        m_state = State.IDLE;
    }

	public string getBulletsAsString()
	{
		// Shows remaining and capacity, for example "7 / 10".
		return "" + currentNomBullets + " / " + maxNomBullets;
	}
}
