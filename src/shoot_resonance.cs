/*
 * Each left click shows the blood overlay, muzzle flash and sound objects, then hides each after
 * its own delay using coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class shoot_resonance : MonoBehaviour
{
    public GameObject blood_overlay;
    public GameObject muzzle_flash;
    public GameObject muzzle_sfx;

    public float fullHPdelay = 1f;
    public float flashdelay = 1f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetMouseButtonDown(0))
        {
            blood_overlay.SetActive(true);
            muzzle_flash.SetActive(true);
            muzzle_sfx.SetActive(true);
            // Stopping the earlier coroutines restarts every timer, so rapid clicks keep the
            // objects shown until a delay after the latest click.
            StopAllCoroutines();
            StartCoroutine("Wait");
            StartCoroutine("Wait_Flash");
            StartCoroutine("Wait_SFX");
        }
        
    }
    IEnumerator Wait()
    {
        yield return new WaitForSeconds(fullHPdelay);
        blood_overlay.SetActive(false);
    }

    IEnumerator Wait_Flash()
    {
        yield return new WaitForSeconds(flashdelay);
        muzzle_flash.SetActive(false);
    }

    IEnumerator Wait_SFX()
    {
        // The sound object waits fullHPdelay rather than flashdelay, so it hides together with the
        // overlay.
        yield return new WaitForSeconds(fullHPdelay);
        muzzle_sfx.SetActive(false);
    }
}
