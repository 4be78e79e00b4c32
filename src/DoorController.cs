/*
 * Swings a door between its closed and open local rotations, and holds it open while any collider
 * stays in this object's trigger.
 */
using UnityEngine;

public class DoorController : MonoBehaviour
{
	public bool isOpen;
	public float lerp = 7f;
	public Vector3 closeRotation = new Vector3(0.0f, 0.0f, 0.0f);
	public Vector3 openRotation = new Vector3(0.0f, 90.0f, 0.0f);
	public Transform doorObject;

	// Update is called once per frame
	void Update () 
	{
		SetDoorRotation();
	}
	void FixedUpdate()
	{
		// This is cleared every physics step, and OnTriggerStay sets it again only while something
		// is still inside.
		isOpen = false;
	}
	void OnTriggerStay(Collider other)
	{
		isOpen = true;
	}
	void SetDoorRotation()
	{
		var euler = closeRotation;
		if (isOpen) euler = openRotation;

		// Each frame it closes deltaTime*lerp of the remaining angle, e.g. 0.02*7 = 14%.
		doorObject.localRotation = Quaternion.Lerp(doorObject.localRotation, Quaternion.Euler(euler), Time.deltaTime * lerp);
	}
}
