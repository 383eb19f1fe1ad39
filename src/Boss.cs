/*
 * Reports the boss's back position, which is simply its transform position.
 */
using UnityEngine;

public class Boss : MonoBehaviour
{
	public Vector3 GetBackPos()
	{
		return transform.position;
	}
}
