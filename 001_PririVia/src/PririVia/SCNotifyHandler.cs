/*
 * Declares a notification handler class in the PririVia namespace that holds no members.
 */
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCNotifyHandler
    {

    }
}
