/*
 * Holds an empty serializable nested struct that carries no data.
 */
using System;

namespace Imaging2
{
    public class ImageTools
    {
        [Serializable]
        public struct TextEntry
        {
        }
    }
}
