/*
 * Builds an entity's model through FireModelFact, then answers lookups of its child objects. The
 * base-model callback puts the GameObject on the entity and sends OnBaseModelBuilt. When a
 * component dictionary is given, attachments are built onto that object next. OnModelBuilt then
 * records local bounds, informs any equip component and sends OnModelBuilt. Both indexers search
 * every child transform, inactive ones included, and need Entity.GameObject to be set first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace FireEngine
{
    public class FireModelComponent : FireComponent
    {
        public FireModelComponent()
        {

        }

        public void Built(string modelName)
        {
            FireModelFact.BuiltBaseModel(modelName,new FireModelFact.OnModelBuiltCallback(OnModelBuiltCallback));
        }

        private const string PREFAB_NAIL = ".prefab";
        private const string NAME_CLONE = "(Clone)";

        private Dictionary<FireModelDef.ComponentFlag,string> compDict;

        public void Built(Dictionary<FireModelDef.ComponentFlag,string> compDict)
        {
            // Stored before building starts, so the flag indexer can resolve names once the model
            // exists.
            this.compDict = compDict;
            FireModelFact.BuiltBaseModel(compDict,delegate(GameObject entity)
                {
                    // Attachments are built only after the base object is on the entity and
                    // OnBaseModelBuilt has been sent.
                    OnModelBuiltCallback(entity);
                    FireModelFact.BuiltAttachments(compDict,ref entity,new FireModelFact.OnModelBuiltCallback(OnModelBuilt));
                });
        }

        public Dictionary<FireModelDef.ComponentFlag, string> CompDict { get { return compDict; } }

        private void OnModelBuiltCallback(GameObject entity)
        {
            Entity.GameObject = entity;
            SendMessage("OnBaseModelBuilt",null);
        }
        
        private void OnModelBuilt(GameObject entity)
        {
            // Makes the bounds centre relative to the model. For an entity at (10,0,5), a world
            // centre of (10,1,5) becomes (0,1,0).
            Bounds bounds = FireEntity.GetGameObjectBounds(entity);
            bounds.center -= entity.transform.position;
            Entity.Bound = bounds;

            //check has equip component
            FireEquipComponent equip = Entity.GetFireComponent<FireEquipComponent>();
            if(equip != null)
            {
                equip.OnModelBuilt(entity);
            }

            SendMessage("OnModelBuilt",null);
        }

        /// <summary> 根据绑定点名称，获取绑定的gameobject </summary> 
        public GameObject this[string bindPoint] {
            // Returns the first transform, in hierarchy order, whose name equals bindPoint, or
            // null when none matches.
            get {
                GameObject attach = null;
                Transform[] transforms = Entity.GameObject.GetComponentsInChildren<Transform>(true);
                foreach(Transform t in transforms)
                {
                    if(t.name == bindPoint)
                    {
                        attach = t.gameObject;
                        break;
                    }
                }

                return attach;
            }

            set {
                // If no transform is named bindPoint, value is left where it is.
                GameObject go = value;
                Transform[] transforms = Entity.GameObject.GetComponentsInChildren<Transform>(true);
                foreach (Transform t in transforms) {
                    if (t.name == bindPoint) {
                        // Clears whatever already hangs on the bind point. Destroy takes effect at
                        // the end of the frame, so the old children still exist while the new one
                        // is placed.
                        for (int i = 0; i < t.childCount; ++i ) {
                            UnityEngine.Object.Destroy(t.GetChild(i).gameObject);
                        }

                        // Copies the bind point's world pose before parenting, so go ends up with
                        // zero local offset from it.
                        go.transform.position = t.position;
                        go.transform.rotation = t.rotation;
                        go.transform.parent = t;

                        //set it to parent
                        break;
                    }
                }
            }

        }

        /// <summary> 根据component flag，获取对应的游戏对象 </summary> 
        public GameObject this[FireModelDef.ComponentFlag flag] {
            get {
                if(CompDict==null || !CompDict.ContainsKey(flag))
                    return null;

                GameObject attach = null;
                // Names are compared without the prefab suffix and without Unity's clone suffix. A
                // dictionary value "sword.prefab" therefore matches an object named
                // "sword(Clone)".
                string fileName = CompDict[flag].Replace(PREFAB_NAIL,string.Empty);
                Transform[] transforms = Entity.GameObject.GetComponentsInChildren<Transform>(true);
                foreach(Transform t in transforms)
                {
                    string name = t.gameObject.name;
                    name = name.Replace(NAME_CLONE,string.Empty);
                    if(name == fileName)
                    {
                        attach = t.gameObject;
                        break;
                    }
                }

                return attach;
            }
        }
    }

}
