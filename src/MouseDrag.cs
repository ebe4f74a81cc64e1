using System;
using UnityEngine;

[Serializable]
public partial class MouseDrag : MonoBehaviour
{
	public float speed = 10;

	public MouseDrag()
	{
	}

	public virtual void Update()
	{
		// Pans only while the right mouse button is held.
		if (Input.GetMouseButton(1))
		{
			Vector3 position = this.transform.position;
			// Subtracts, so the object moves against the mouse: axis 1, speed 10 and deltaTime
			// 0.02 lower x by 0.2.
			position.x -= Input.GetAxis("Mouse X") * this.speed * Time.deltaTime;
			this.transform.position = position;
			position = this.transform.position;
			position.y -= Input.GetAxis("Mouse Y") * this.speed * Time.deltaTime;
			this.transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}
