/*
 * Holding the Grab input sets a flag that, while hasTong is true, redraws a LineRenderer aim line
 * every frame. Releasing the input raycasts along the same vector. If it hits a "Cible"-tagged
 * object in the chosen layers, a coroutine pulls the Rigidbody toward the hit point every physics
 * step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
public class Grapnel : MonoBehaviour
{
    private Vector3[] positions = new Vector3[2];
    public static bool hasTong = false;
    public LayerMask layers;
    private MainInputs inputs = null;
    private bool prepareGrab = false;
    private void Awake()
    {
        inputs = new MainInputs();
        inputs.Game.Grab.performed += ctx =>
        {
            prepareGrab = true;
        };
        inputs.Game.Grab.canceled += ctx =>
        {
            //grapple trigger
            StopAllCoroutines();
            // Stopping coroutines first ends any pull still running before a new grab is tried.
            TryGrab();
        };
    }
    private void OnEnable()
    {
        inputs.Game.Enable();
    }
    private void OnDisable()
    {
        inputs.Game.Disable();
    }
    void Update()
    {
        if (prepareGrab && hasTong)
        {
            ShowGrabDirection();
        }
    }
    void ShowGrabDirection()
    {
        positions[0] = transform.position;
        // The aim vector is forward*15 plus up*10, about 18 units long (sqrt 325), tilted upward
        // roughly 34 degrees.
        positions[1] = transform.position + transform.forward * 15f + transform.up * 10f;
        GetComponent<LineRenderer>().SetPositions(positions);
    }
    void TryGrab()
    {
        RaycastHit hit;
        Ray r = new Ray(transform.position, transform.forward * 15f + transform.up * 10f);
        Debug.DrawLine(transform.position, transform.position + transform.forward * 15f + transform.up * 10f, Color.red, 2f);
        if (Physics.Raycast(r, out hit, 15f, layers))
        {
            if (hit.transform.gameObject.CompareTag("Cible") && hasTong)
            {
                Debug.Log(hit.transform.gameObject.name);
                StopAllCoroutines();
                StartCoroutine(LaunchGrab(hit.point));
            }
        }
        prepareGrab = false;
        for (int i = 0; i < positions.Length; i++)
        {
            positions[i] = Vector3.zero;
        }
        GetComponent<LineRenderer>().SetPositions(positions);
    }
    IEnumerator LaunchGrab(Vector3 destination)
    {
        do
        {
            // Force scales with distance: at 10 units away it is 5000 per step. The loop ends
            // within 1 unit, or when the next release calls StopAllCoroutines.
            GetComponent<Rigidbody>().AddForce((destination - transform.position) * 500f);
            Debug.Log(destination);
            yield return new WaitForFixedUpdate();
        } while (Vector3.Distance(destination, transform.position) > 1f);
    }
}
