/*
 * Builds Unity layer bitmasks by setting or clearing one bit per layer index or layer name,
 * starting from the given mask, or from 0 when it is null.
 */
using System;
using System.Collections.Generic;

namespace Ev
{
    public class LayerMaskEx
    {
        public static Int32 MaskLayers(Int32? current, IEnumerable<Int32> layers)
        {
            var result = current.HasValue ? current.Value : 0;
            // Layer 8 sets bit 256; masking with 0x1f keeps the shift between 0 and 31.
            layers.Each(x => result |= ( 1 << ( x & 0x1f ) ) );
            return result;
        }

        public static Int32 MaskLayers(Int32? current, IEnumerable<String> layers)
        {
            var result = current.HasValue ? current.Value : 0;
            // NameToLayer returns -1 for an unknown name, and -1 & 0x1f is 31, so bit 31 gets set.
            layers.Each(x => result |= ( 1 << ( UnityEngine.LayerMask.NameToLayer( x ) & 0x1f ) ) );
            return result;
        }

        public static Int32 UnMaskLayers(Int32? current, IEnumerable<Int32> layers)
        {
            var result = current.HasValue ? current.Value : 0;
            layers.Each(x => result &= ~( 1 << x ) );
            return result;
        }

        public static Int32 UnMaskLayers(Int32? current, IEnumerable<String> layers)
        {
            var result = current.HasValue ? current.Value : 0;
            layers.Each(x => result &= ~( 1 << UnityEngine.LayerMask.NameToLayer( x ) ) );
            return result;
        }
    }
}
