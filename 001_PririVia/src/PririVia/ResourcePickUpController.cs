/*
 * Declares a controller type that adds no members to BaseController.
 */
using UnityEngine;
using FireEngine;
using pxtemplate;

namespace PririVia
{
	public class ResourcePickUpController : BaseController
	{
	}
}
