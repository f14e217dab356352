// Stand-in for the engine's Camera: Camera.main and a plain pinhole projection of the camera's own
// pose onto a fixed screen. It renders nothing.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        const float ScreenWidth = 1280f, ScreenHeight = 720f;
        // Focal length in pixels for a 60-degree vertical field of view.
        static readonly float focal = (float) (ScreenHeight / 2 / Math.Tan(Math.PI / 6));

        /// <summary>The first enabled camera on an active object tagged MainCamera, else null.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject gameObject in Engine.objects)
                {
                    Camera camera = gameObject.GetComponent<Camera>();
                    if (camera != null && camera.enabled && gameObject.tag == "MainCamera" && gameObject.activeInHierarchy) return camera;
                }
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 local = new Vector3((position.x - ScreenWidth / 2) / focal, (position.y - ScreenHeight / 2) / focal, 1f);
            return new Ray(transform.position, (transform.rotation * local).normalized);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = transform.rotation.inverse * (position - transform.position);
            return new Vector3(local.x / local.z * focal + ScreenWidth / 2, local.y / local.z * focal + ScreenHeight / 2, local.z);
        }
    }
}
