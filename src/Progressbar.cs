/*
 * Countdown timer with a display name. turnOn starts it, update subtracts elapsed time and
 * switches it off once the time drops below zero, and getResizeAsScalar gives the remaining
 * fraction.
 */
using UnityEngine;

public class Progressbar
{

    public string name;
    //timer things
    public float maxTTL;
    private float m_ttl ;

    // state 
    private bool m_isOn ;

    public void turnOn(string barName, float ttl)
    {
        m_isOn = true;
        name = barName;
        maxTTL = m_ttl = ttl;
    }
    public float getTTL()
    {
        return m_ttl;
    }
    public float getResizeAsScalar(){
        
        // Falls from 1 toward 0; before any turnOn both are 0, giving NaN.
        return m_ttl / maxTTL;
    }

    public void update(float dt)
    {
        if (isOn())
        {
            m_ttl -= dt;
            if (m_ttl < 0)
            {
                m_isOn = false;

            }
        }
    }

    public bool isOn()
    {
        return m_isOn;
    }


}
