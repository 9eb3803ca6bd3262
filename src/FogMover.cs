/*
 * Scrolls this renderer's main texture vertically over time, wrapping the offset into 0..1.
 */
using UnityEngine;



public class FogMover : MonoBehaviour {



    #region movements
        public float walkMoveSpeed = 0.05f;
        public float runMoveSpeed = 0.1f;

        private float m_offset = 0;
    #endregion movements
        private void Update ()
        {
            // At runMoveSpeed 0.1 the offset wraps every ten seconds.
            m_offset =  (m_offset +  (Time.deltaTime * runMoveSpeed)) % 1;
            
            GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2(0,m_offset));
        }

}
