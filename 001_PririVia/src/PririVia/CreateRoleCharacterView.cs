/*
 * Declares only CreateRoleSucceed, a callback with no parameters and no result.
 */
using UnityEngine;

namespace PririVia
{
    public delegate void CreateRoleSucceed();
}
