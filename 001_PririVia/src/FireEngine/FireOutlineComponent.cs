/*
 * Draws a blurred outline around an entity as a post-process on the main camera. Enabling sets up
 * shaders, a blur material, two screen-sized render textures and a hidden helper camera, all
 * static and shared by every instance. It then adds a FirePostOutlineEffect to the main camera,
 * wired to those textures and to this component. RenderOutlineRT fills the textures: it moves the
 * entity to layer 31, draws its silhouette with the outline shader, blurs that into one texture
 * and renders the plain model into the other, then restores layers and camera settings.
 */
using UnityEngine;

namespace FireEngine
{
    public class FireOutlineComponent : FireComponent
    {
        private static Shader mBlurShader;
        private static Material mMatBlur;

        private static Shader mPostOutlineShader;
        private static RenderTexture mOutlineTexture;
        private static RenderTexture mOutlineTexture0;

        private static Camera mCamera;

        /// <summary>
        /// Starts disabled; all setup happens in OnEnabled when the component is switched on.
        /// </summary>
        public FireOutlineComponent()
        {
            mEnable = false;
        }

        private FirePostOutlineEffect mPostOutlineEffect;
        private FirePostBlurEffect mPostBlurEffect;

        private static Shader mShader = null;

        protected override void OnEnabled()
        {
            base.OnEnabled();

            // If any shader is missing, setup stops here with a warning. The later steps,
            // including attaching the camera effect, are then left undone.
            if (null == mShader)
            {
                mShader = Shader.Find("Fire/DiffuseOutline");
                if (mShader == null)
                {
                    FireLogger.LogWarning("can not find shader render outline");
                    return;
                }
            }

            if (null == mMatBlur)
            {
                mBlurShader = Shader.Find("Fire/PostBlurEffect");
                if (mBlurShader == null)
                {
                    FireLogger.LogWarning("can not find shader blur");
                    return;
                }

                mMatBlur = new Material(mBlurShader);
            }

            if (null == mPostOutlineShader)
            {
                mPostOutlineShader = Shader.Find("Hidden/PostOutlineEffect");
            }
            if (null == mPostOutlineShader)
            {
                FireLogger.LogWarning("can not find shader Hidden/PostOutlineEffect");
                return;
            }
            
            // The textures are sized to the screen at the first enable only. Being static, they
            // keep that size for every later instance.
            if (null == mOutlineTexture)
            {
                mOutlineTexture = new RenderTexture(Screen.width, Screen.height, 16);
                mOutlineTexture.name = "_AddEffectRT_";
                mOutlineTexture.isPowerOfTwo = false;
                mOutlineTexture.hideFlags = HideFlags.DontSave;
                mOutlineTexture.Create();

                if (!mOutlineTexture.IsCreated())
                {
                    FireLogger.LogWarning("Create Outline RenderTexture failed!");
                }
            }

            if (null == mOutlineTexture0)
            {
                mOutlineTexture0 = new RenderTexture(Screen.width, Screen.height, 16);
                mOutlineTexture0.name = "_AddEffectRT0_";
                mOutlineTexture0.isPowerOfTwo = false;
                mOutlineTexture0.hideFlags = HideFlags.DontSave;
                mOutlineTexture0.Create();

                if (!mOutlineTexture0.IsCreated())
                {
                    FireLogger.LogWarning("Create Outline RenderTexture0 failed!");
                }
            }

            Camera camera = Camera.main;
            // A new effect is added when the main camera has none or this instance holds none. A
            // second outlined entity therefore adds its own component rather than reusing
            // another's.
            if(null == camera.gameObject.GetComponent<FirePostOutlineEffect>() || mPostOutlineEffect == null)
            {
                mPostOutlineEffect = camera.gameObject.AddComponent("FirePostOutlineEffect") as FirePostOutlineEffect;
                mPostOutlineEffect.mShader = mPostOutlineShader;
                mPostOutlineEffect.mTexOutline = mOutlineTexture;
                mPostOutlineEffect.mTexCore = mOutlineTexture0;
            }
            // Set on every enable, so the effect's reference points at the most recently enabled
            // instance.
            mPostOutlineEffect.mFEOutline = this;

            if( null == mCamera)
            {
                // The helper camera stays disabled, so it draws only through the explicit render
                // calls below. It survives scene loads because it is static and shared.
                GameObject go = new GameObject();
                go.name = "postprocess_camera";

                mCamera = go.AddComponent<Camera>();
                mCamera.enabled = false;
                mCamera.depthTextureMode = DepthTextureMode.None;
                DontDestroyOnLoad(go);
            }
        }

        protected override void OnDisabled()
        {
            base.OnDisabled();

            // Only the effect this instance added is destroyed. The shared textures, shaders and
            // helper camera stay for other instances.
            if (null != mPostOutlineEffect)
            {
                GameObject.Destroy(mPostOutlineEffect);
                mPostOutlineEffect = null;
            }
        }

        public override void Update()
        {

        }

        public void RenderOutlineRT(RenderTexture source)
        {
            // Does nothing while the component is disabled or before the textures exist.
            if (!Enable)
                return;

            if (null == mOutlineTexture)
                return;

            // The helper camera copies the main camera's view and settings on each call, so the
            // outline lines up with the current frame.
            Camera camera = mCamera;
            camera.CopyFrom(Camera.main);
            RenderTexture backupTargetTexture = camera.targetTexture;
            camera.targetTexture = mOutlineTexture0;

            GameObject sceneobj = Entity.GameObject;
            Transform[] transforms = sceneobj.GetComponentsInChildren<Transform>();
            int oriLayer = sceneobj.layer;
            // Layers are saved per transform, in the order GetComponentsInChildren returned them,
            // so they can be restored by index. Inactive children are not included.
            int[] oriLayers = new int[transforms.Length];
            for (int i = 0; i < transforms.Length; i++)
            {
                oriLayers[i] = transforms[i].gameObject.layer;
            }
            // Moving the entity to layer 31 and culling every other layer lets the helper camera
            // see only this entity. Children on layer 10 keep their layer and are left out.
            sceneobj.layer = 31;
            foreach (Transform transform in transforms)
            {
                if (transform.gameObject.layer != 10) //not effect layer
                {
                    transform.gameObject.layer = 31;
                }
            }
            int oriMask = camera.cullingMask;
            camera.cullingMask = (1 << 31);
            CameraClearFlags backupClearFlags = camera.clearFlags;
            Color backupBgColor = camera.backgroundColor;
            // A transparent solid background keeps pixels outside the entity empty, so only the
            // silhouette carries colour into the blur.
            camera.clearFlags = CameraClearFlags.SolidColor;
            camera.backgroundColor = Color.clear;

            camera.RenderWithShader(mShader, "");
            if (mPostBlurEffect == null)
            {
                mPostBlurEffect = new FirePostBlurEffect();
            }
            mPostBlurEffect.blurShader = mBlurShader;
            // The blur reads the silhouette from mOutlineTexture0 and writes it into
            // mOutlineTexture, which frees mOutlineTexture0 for the second render.
            mPostBlurEffect.OnRenderImage(mOutlineTexture0,mOutlineTexture);

            camera.targetTexture = mOutlineTexture0;
            camera.backgroundColor = Color.magenta; //now used for alpha channel
            // The second pass draws the entity with its own materials into mOutlineTexture0, the
            // texture the effect holds as mTexCore.
            camera.Render();

            camera.clearFlags = backupClearFlags;
            camera.backgroundColor = backupBgColor;
            camera.cullingMask = oriMask;

            sceneobj.layer = oriLayer;
            // Anything still on layer 31 goes back to the layer it had before rendering.
            for (int i = 0; i < transforms.Length; i++)
            {
                if (transforms[i].gameObject.layer == 31)
                {
                    transforms[i].gameObject.layer = oriLayers[i];
                }
            }

            // Gives the helper camera back its previous target texture once both passes are done.
            camera.targetTexture = backupTargetTexture;
        }

        public override void OnDestroy()
        {
            Enable = false;

            base.OnDestroy();
        }
    }
}
