/*
 * Supplies the program's images as static properties, such as the search button's image in
 * frmEscolherProduto. Every read calls Vazia, so each caller gets a new bitmap of its own rather
 * than a shared one.
 */
using System.Drawing;

namespace SOLNOREN.Properties
{
    /// <summary>The program's images. Their files are not in the tree: each is a blank placeholder.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Width and height are in pixels. A zero or negative size makes the Bitmap constructor
        /// throw.
        /// </summary>
        private static Bitmap Vazia(int largura, int altura) { return new Bitmap(largura, altura); }

        internal static Bitmap add { get { return Vazia(16, 16); } }
        internal static Bitmap build { get { return Vazia(16, 16); } }
        internal static Bitmap criar { get { return Vazia(16, 16); } }
        internal static Bitmap edit { get { return Vazia(16, 16); } }
        internal static Bitmap esqseta { get { return Vazia(16, 16); } }
        internal static Bitmap financeiro { get { return Vazia(16, 16); } }
        internal static Bitmap lupa { get { return Vazia(16, 16); } }
        /// <summary>
        /// The two delivery images are 247 by 115 pixels, not the 16 by 16 of the icons.
        /// </summary>
        internal static Bitmap newDelivery { get { return Vazia(247, 115); } }
        internal static Bitmap Observation { get { return Vazia(16, 16); } }
        internal static Bitmap oldDelivery { get { return Vazia(247, 115); } }
        internal static Bitmap reloadpeq { get { return Vazia(16, 16); } }
        internal static Bitmap remove { get { return Vazia(16, 16); } }
        internal static Bitmap removeall { get { return Vazia(16, 16); } }
        internal static Bitmap setavermelha { get { return Vazia(58, 48); } }
    }
}
