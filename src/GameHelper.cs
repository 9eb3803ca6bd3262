/*
 * Spawns a grid of projectiles from one point toward a target. Within a row, shots fan out evenly
 * in yaw across plus and minus spread degrees, and each further row is pitched more around the x
 * axis. Every spawned object gets the given layer and, if it has a Rocket, is launched at its
 * rotated target.
 */
using UnityEngine;

public class GameHelper : MonoBehaviour {

    #region powerup::onCollide projectile fire
    static public void fire(Vector3 currentPos, Vector3 targetPos, int projectileRows, float pitchSpread, int projectilesPerShot, float spread, GameObject projectileObject, float rocketSpeed, int layer){
        

        //what to look at
        Vector3 toTarget = targetPos - currentPos;
        float targetDistance = toTarget.magnitude;


        //what to dispersee
        float degreeSize = (2.0f * spread);
        // With 5 shots and spread 5 this is 2.5, giving yaw -5, -2.5, 0, 2.5, 5; with one shot the
        // float division gives infinity, so the yaw is skipped below.
        float degreeSeparation = degreeSize / (projectilesPerShot-1);
        float degreeStart = -spread;

        for(int k = 0; k < projectileRows; k++)
        {
            for (int j = 0; j < projectilesPerShot; j++)
            {
                Quaternion spreadQuaternion = Quaternion.identity;

                //rotate around its yaxis (lefb-right)
                {
                    float yRot = degreeStart + j * degreeSeparation;
                    if( projectilesPerShot != 1)
                        spreadQuaternion = Quaternion.AngleAxis(yRot, Vector3.up);
                }

                // Row k pitches by pitchSpread times k, so row 0 stays level.
                spreadQuaternion = spreadQuaternion * Quaternion.AngleAxis(pitchSpread * k, Vector3.right);

                // The rotated target keeps the original distance from the firing point.
                Vector3 adjustedTarget = currentPos + spreadQuaternion * toTarget.normalized * targetDistance;

                //bang: create new object from factory AING!
                GameObject go = (GameObject)Instantiate(projectileObject, currentPos, Quaternion.identity);
                if( go ){
                    go.transform.position = currentPos;
                    go.layer = layer;
                    Rocket rocket =(Rocket) go.GetComponent(typeof(Rocket));
                    if( rocket){
                        rocket.fire(currentPos, adjustedTarget, rocketSpeed);
                    }
                }
            }
        }
    }
    #endregion powerup::onCollide projectile fire
}
