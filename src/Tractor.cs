/*
 * Moves this object through a list of local-space stations in a coroutine, speeding up every
 * frame, and reports progress to an IMoveable component that Init finds on the same object.
 * AddStation queues stations and Deliver starts DeliverInternal, which calls OnStationReached
 * after each station and OnFinishMove after the last, then empties the list. Stop cancels the
 * coroutine and resets the route. Movement is frozen while the game controller is paused.
 */
using UnityEngine;
using Assets.Scripts.Interfaces;
using System.Collections;
using System.Collections.Generic;

public class Tractor : MonoBehaviour
{
    private IMoveable Carriage;
    public float StartVelocity;
    public float Acceleration = 10.0f;
    public float Velocity;
    
    public bool JumpOnClick;

    protected int current;
    protected bool arrival;

    public List<Vector3> Destination = new List<Vector3>();
    
    public bool MayBeProlong = true;

    public void Init()
    {
        if (Carriage == null)
        {
            // The loop keeps overwriting Carriage, so the last IMoveable in component order wins;
            // it is skipped entirely once Carriage is set.
            MonoBehaviour[] components = GetComponents<MonoBehaviour>();
            foreach (MonoBehaviour component in components)
            {
                if (component is IMoveable)
                {
                    Carriage = component as IMoveable;
                }
            }
        }
    }

    public virtual IEnumerator DeliverInternal()
    {
        if (StartVelocity == 0 && Acceleration == 0)
        {
            throw new GameExeption("Velocity and Acceleration is zero");
        }

        Carriage.IsMoving = true;
        // StartVelocity is scaled by 10 and Acceleration by 100 per second: with StartVelocity 1,
        // Acceleration 10 and 60 fps, the first frame reaches 10 + 16.67 = 26.67 units/s and moves
        // about 0.44 units.
        Velocity = StartVelocity * 10;

        // current survives between runs, and SetStation can move it forward, so delivery resumes
        // from that station.
        while (current < Destination.Count)
        {
            Vector3 curDestination = Destination[current];
            arrival = false;
            // Unity's Vector3 inequality is approximate, and the step below snaps the position
            // exactly onto the station, so this loop ends.
            while (curDestination != transform.localPosition)
            {
                if (!GameController.Instance.Pause)
                {
                    // Releasing the mouse snaps only to the current station; movement then
                    // continues toward the next one.
                    if (JumpOnClick && Input.GetMouseButtonUp(0))
                    {
                        transform.localPosition = curDestination;
                        break;
                    }

                    Velocity += 100 * Acceleration * Time.deltaTime;
                    float delta = Velocity * Time.deltaTime;
                    Vector3 last = curDestination - transform.localPosition;
                    float len = last.magnitude;

                    // When this frame's step would reach or overshoot the station, the position
                    // snaps onto it, which avoids oscillating around it.
                    if (delta >= len)
                    {
                        transform.localPosition = curDestination;
                        arrival = true;
                    }
                    else
                    {
                        transform.localPosition += last / len * delta;
                        // arrival is flagged once less than one more step remains, so IsIncoming
                        // turns true a frame before the final snap.
                        if (len - delta < delta) arrival = true;
                    }
                }
                // The coroutine yields every frame, including paused ones.
                yield return null;
            }
            current++;
            Carriage.OnStationReached();
        }

        Carriage.IsMoving = false;
        Velocity = 0;
        // The route is cleared before OnFinishMove, so the callback sees an empty list with
        // current at 0.
        ResetDestination();
        Carriage.OnFinishMove();
    }

    protected void ResetDestination()
    {
        Destination.Clear();
        current = 0;
    }

    public void AddStation(Vector3 station)
    {
        Destination.Add(station);
    }

    public void AddStation(Vector3[] station)
    {
        Destination.AddRange(station);
    }

    public void SetStation(int index)
    {
        if (index >= 0 && index < Destination.Count)
        {
            current = index;
            gameObject.transform.localPosition = Destination[current];
        }
    }

    public Vector3 GetCurrentDirection()
    {
        if (current < Destination.Count)
        {
            Vector3 curDestination = Destination[current];
            return curDestination - gameObject.transform.localPosition;
        }
        return new Vector3(0,0,0);
    }

    public Quaternion GetCurrentQuaternion()
    {
        Quaternion q;
        if (current < Destination.Count)
        {
            Vector3 direct = GetCurrentDirection();

            // Measures the heading from +x in the xy plane; when the heading points left, an extra
            // 180-degree turn about x mirrors the rotation vertically.
            q = Quaternion.FromToRotation(new Vector3(1.0f, 0.0f, 0.0f), new Vector3(direct.x, direct.y, 0));
            if (direct.x < 0)
            {
                Quaternion inverse = Quaternion.identity;
                inverse.eulerAngles = new Vector3(180, 0, 0);
                q *= inverse;
            }
        }
        else
        {
            q = Quaternion.identity;
        }
        return q;
    }

    public bool IsIncoming()
    {
        // True on the final station once the object is within one step of it.
        return current == Destination.Count - 1 && arrival;
    }

    public void Deliver()
    {
        if (Carriage == null)
        {
            throw new GameExeption("Tractor not inited");
        }

        // The coroutine is started by name, which StopCoroutine("DeliverInternal") in Stop
        // requires.
        StartCoroutine("DeliverInternal");
    }

    public virtual void Stop()
    {
        StopCoroutine("DeliverInternal");
        if (Carriage != null)
        {
            Carriage.IsMoving = false;
        }
        Velocity = 0;
        ResetDestination();
    }
}
