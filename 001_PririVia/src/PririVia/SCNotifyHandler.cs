using UnityEngine;
using FireEngine;
using pxprotocol;
using Assets.Scripts.GameCenter.BLL;

namespace PririVia
{
    /// <summary>
    /// Holds no handlers.
    /// </summary>
    public class SCNotifyHandler
    {

    }
}
