/*
 * Manages numbered FPGA images: list them, store one from a file under a number and name, and load
 * one by number.
 */
using System.Collections;

namespace Agilent.SA.InstInterfaces
{
    public interface IWBDifFPGAImageControl
    {
        void ListWBDifFpgaImage();

        void StoreWBDifFpgaImage(int imageNumber, string imageFileName, string imageName);

        void LoadWBDifFpgaImage(int imageNumber);

        string GetListOfFPGAImagesText();
        
        int CurrentFPGAImageNumber { get; }

        ArrayList ImageList { get; }
    }
}
