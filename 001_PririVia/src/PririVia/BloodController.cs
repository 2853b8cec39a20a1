/*
 * Subclass of Controller that adds nothing beyond a constructor calling the base.
 */
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class BloodController : Controller
    {
        public BloodController() : base()
        {

        }
    }
}
