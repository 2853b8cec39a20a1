/*
 * Holds one ship of a replay fleet: a ship model and a character model, each a ReplayObjectBase
 * loaded from asset ids in the member's event info. When either model finishes loading, OnLoad
 * checks that both exist, seats the character on the ship's CharacterAttach node, and looks up the
 * ship's head, captain, body and tail sub-nodes and hitch points. The sub-node shown comes from
 * the model type the fleet assigns by position, together with the visible flag; each display pass
 * deactivates the other three. The fleet drives Update and UpdateGameObject and reads the hitch
 * transforms to link neighbouring ships.
 */
using UnityEngine;

namespace PririVia
{
    public class ReplayFleetMember
    {
        /// <summary>
        /// Its clientID is the key the fleet uses to match members across FleetMembers events.
        /// </summary>
        public ReplayEventFleetMember info;
        public ReplayObjectBase ship;
        public ReplayObjectBase character;
        public Transform hitchAttachFront;
        public Transform hitchAttachBack;

        /// <summary>
        /// Only applied on the next display pass, through UpdateGameObject or DisplayShipModel.
        /// </summary>
        public bool visible = true;

        private GameObject mShipHeadNode;
        private GameObject mShipBodyNode;
        private GameObject mShipTailNode;
        private GameObject mShipCaptainNode;
        /// <summary>
        /// Stays body until the fleet assigns a type by position.
        /// </summary>
        private SHIP_MODEL_TYPE_ENUM mShipModelType = SHIP_MODEL_TYPE_ENUM.SHIP_BODY_MODEL;

        public ReplayFleetMember(Replay replay)
        {
            // Both models exist from construction so Load can start them; their assets come later,
            // in Load.
            ship = new ReplayObjectBase(replay);
            character = new ReplayObjectBase(replay);
        }

        public void Destroy()
        {
            if (ship != null)
            {
                ship.Destroy();
                // Nulling the references makes Update and UpdateGameObject skip these models
                // afterwards.
                ship = null;
            }

            if (character != null)
            {
                character.Destroy();
                character = null;
            }
        }

        public void Load()
        {
            if (info == null)
            {
                return;
            }

            // OnLoad is subscribed to both models before loading starts, so it runs whichever one
            // finishes first; nothing loads while info is null.
            if (ship != null)
            {
                ship.OnLoadCallback += OnLoad;
                ship.Load(info.shipAssetID);
            }

            if (character != null)
            {
                character.OnLoadCallback += OnLoad;
                character.Load(info.characterAssetID);
            }
        }

        protected void OnLoad(ReplayObjectBase obj)
        {
            if (obj == null)
            {
                return;
            }
            
            // The first callback returns here while the other model is still loading; the second
            // callback does the work.
            if (ship == null || ship.mGO == null || character == null || character.mGO == null)
            {
                return;
            }

            // Without a CharacterAttach child, the character sits on the ship root.
            Transform attach = ship.GetTransform("CharacterAttach");
            if (attach == null)
            {
                attach = ship.mGO.transform;
            }

            character.mGO.transform.parent = attach;
            // The character takes the inverse of the attach node's local scale so it keeps its
            // size under a scaled parent.
            character.SetScale(new Vector3(1f / attach.localScale.x, 1f / attach.localScale.y, 1f / attach.localScale.z));
            character.mGO.transform.localPosition = Vector3.zero;
            // LookRotation(Vector3.forward) is the identity rotation, so the character faces the
            // same way as its attach node.
            character.mGO.transform.localRotation = Quaternion.LookRotation(Vector3.forward);

            //for replay snake ship we find head body tail capsule
            FindShipModelNode();
            //update replay snake ship post loading
            UpdateGameObject();
        }

        public void Update(float deltaTime, float passedSeconds)
        {
            if(ship != null)
            {
                ship.Update(deltaTime, passedSeconds);
            }

            if(character != null)
            {
                character.Update(deltaTime, passedSeconds);
            }
        }

        public void UpdateGameObject()
        {
            if(ship != null)
            {
                ship.UpdateGameObject();
            }

            if(character != null)
            {
                character.UpdateGameObject();
            }

            DisplayShipByTypeAndStatus();
        }

        //display ship by its header node and mmodel type
        public void DisplayShipModel(SHIP_MODEL_TYPE_ENUM type)
        {
            // The type is stored, so later refreshes and FindShipModelNode apply it again.
            mShipModelType = type;
            DisplayShipByTypeAndStatus();
        }

        //use visible and model type to display ship
        private void DisplayShipByTypeAndStatus()
        {
            // Head, captain and body have their own branches; the final branch covers tail and any
            // other value.
            if (mShipModelType == SHIP_MODEL_TYPE_ENUM.SHIP_HEAD_MODEL)
            {
                if (mShipHeadNode != null)
                {
                    if (visible == true)
                    {
                        mShipHeadNode.SetActive(true);
                    }
                    else
                    {
                        mShipHeadNode.SetActive(false);
                    }
                }
                if (mShipCaptainNode != null)
                {
                    mShipCaptainNode.SetActive(false);
                }
                if (mShipBodyNode != null)
                {
                    mShipBodyNode.SetActive(false);
                }
                if (mShipTailNode != null)
                {
                    mShipTailNode.SetActive(false);
                }
            }
            else if (mShipModelType == SHIP_MODEL_TYPE_ENUM.SHIP_CAPTAIN_MODEL)
            {
                if (mShipCaptainNode != null)
                {
                    if (visible == true)
                    {
                        mShipCaptainNode.SetActive(true);
                    }
                    else
                    {
                        mShipCaptainNode.SetActive(false);
                    }
                }
                if (mShipHeadNode != null)
                {
                    mShipHeadNode.SetActive(false);
                }
                if (mShipBodyNode != null)
                {
                    mShipBodyNode.SetActive(false);
                }
                if (mShipTailNode != null)
                {
                    mShipTailNode.SetActive(false);
                }
            }
            else if (mShipModelType == SHIP_MODEL_TYPE_ENUM.SHIP_BODY_MODEL)
            {
                if (mShipBodyNode != null)
                {
                    if (visible == true)
                    {
                        mShipBodyNode.SetActive(true);
                    }
                    else
                    {
                        mShipBodyNode.SetActive(false);
                    }
                }
                if (mShipHeadNode != null)
                {
                    mShipHeadNode.SetActive(false);
                }
                if (mShipCaptainNode != null)
                {
                    mShipCaptainNode.SetActive(false);
                }
                if (mShipTailNode != null)
                {
                    mShipTailNode.SetActive(false);
                }
            }
            else
            {
                if (mShipHeadNode != null)
                {
                    mShipHeadNode.SetActive(false);
                }
                if (mShipCaptainNode != null)
                {
                    mShipCaptainNode.SetActive(false);
                }
                if (mShipBodyNode != null)
                {
                    mShipBodyNode.SetActive(false);
                }

                if (mShipTailNode != null)
                {
                    if (visible == true)
                    {
                        mShipTailNode.SetActive(true);
                    }
                    else
                    {
                        mShipTailNode.SetActive(false);
                    }
                }
            }
        }

        //for replay fleet we find ship head body tail node
        private void FindShipModelNode()
        {
            // A child that isn't found leaves the previous node reference unchanged.
            Transform nodeTransform = ship.GetTransform("SnakeShipHead");
            if (nodeTransform != null)
            {
                mShipHeadNode = nodeTransform.gameObject;
            }

            nodeTransform = ship.GetTransform("SnakeShipCaptain");
            if (nodeTransform != null)
            {
                mShipCaptainNode = nodeTransform.gameObject;
            }

            nodeTransform = ship.GetTransform("SnakeShipBody");
            if (nodeTransform != null)
            {
                mShipBodyNode = nodeTransform.gameObject;
            }

            nodeTransform = ship.GetTransform("SnakeShipTail");
            if (nodeTransform != null)
            {
                mShipTailNode = nodeTransform.gameObject;
            }

            // The stored type is applied again now that the sub-nodes are known.
            DisplayShipModel(mShipModelType);

            // Either transform may be null if the ship lacks the node; UpdateShipModelInFleet
            // assigns them to hitches regardless.
            hitchAttachFront = ship.GetTransform("HitchAttachFront");
            hitchAttachBack = ship.GetTransform("HitchAttachBack");
        }
    }
}
