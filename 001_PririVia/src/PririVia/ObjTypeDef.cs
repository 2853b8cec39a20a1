/*
 * Object type constants, each a distinct single bit, so types can be combined with bitwise OR and
 * tested with AND. Bits 17 to 19 are not assigned here.
 */
using UnityEngine;
using PririVia;

namespace PririVia
{
    public class ObjTypeDef
	{          
        public const uint CST_SHIP = 256u;
        public const uint CST_CHARACTER = 512u;
        public const uint CST_MONSTER = 1024u;
		public const uint CST_DESTRUCTIBLE = 2048u;
		public const uint CST_HUMAN = 4096u;
		public const uint CST_NPC = 8192u;
		public const uint CST_PET = 16384u;
        public const uint CST_RIDE = 32768u;
		public const uint CST_TRIGGER = 65536u;
        public const uint CST_BULLET = 1048576u;	
	}
}
