// Stand-in for the engine's Transform: a local pose under an optional parent, read and written in
// world or local terms. No scale.
using System;

namespace UnityEngine
{
    public class Transform : Component
    {
        Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;

        /// <summary>Keeps the world pose when the parent changes, as the engine does.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                parentTransform = value;
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
            set { localPosition = parent == null ? value : parent.rotation.inverse * (value - parent.position); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : parent.rotation.inverse * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        /// <summary>Turns by angle degrees about axis, given in this transform's own space.</summary>
        public void Rotate(Vector3 axis, float angle) { rotation = rotation * Quaternion.AngleAxis(angle, axis); }

        /// <summary>Turns forward toward the target, keeping world up as up.</summary>
        public void LookAt(Transform target)
        {
            Vector3 d = (target.position - position).normalized;
            if (d.x == 0f && d.y == 0f && d.z == 0f) return;
            double toDegrees = 180.0 / Math.PI;
            float yaw = (float) (Math.Atan2(d.x, d.z) * toDegrees);
            float pitch = (float) (Math.Asin(-d.y) * toDegrees);
            rotation = Quaternion.Euler(pitch, yaw, 0f);
        }
    }
}
