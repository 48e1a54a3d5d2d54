// Stand-in for the Unity engine, which no package registry here serves. It holds only what
// src/plugin.cs uses: textures whose size LoadImage takes from a PNG's header. Nothing is drawn,
// and no pixels are decoded.
namespace UnityEngine
{
    public class Texture
    {
    }

    public class Texture2D : Texture
    {
        private static readonly byte[] PngSignature = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; private set; }

        public int height { get; private set; }

        /// <summary>
        /// Takes the width and height from the PNG's IHDR chunk and returns true. Where the bytes
        /// are not a PNG, returns false and leaves the texture as it was.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            // The signature, then the first chunk: a 4-byte length, "IHDR", width and height.
            if (data == null || data.Length < 24) return false;
            for (int i = 0; i < PngSignature.Length; i++)
            {
                if (data[i] != PngSignature[i]) return false;
            }
            if (data[12] != 'I' || data[13] != 'H' || data[14] != 'D' || data[15] != 'R') return false;
            width = ReadBigEndian(data, 16);
            height = ReadBigEndian(data, 20);
            return true;
        }

        private static int ReadBigEndian(byte[] data, int offset)
        {
            return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
        }
    }
}
