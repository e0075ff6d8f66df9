using Keysight.Ccl.Api.UI.Scpi.IO;

namespace Agilent.SA.InstInterfaces
{
   /// <summary>
   /// This interface is used to access USB status property.
   /// </summary>
   public interface IUsbStatus
   {
      /// <summary>
      /// Gets the transmitted package count.
      /// </summary>
      int TransmittedPackageCount { get; }

      /// <summary>
      /// Gets the received package count.
      /// </summary>
      int ReceivedPacketCount { get; }

      /// <summary>
      /// Gets a value indicationg whether USB is connected.
      /// </summary>
      bool IsConnected { get; }

      /// <summary>
      /// Gets a value indicationg whether USB is suspended.
      /// </summary>
      bool IsSuspended { get; }

      /// <summary>
      /// Gets the speed of the USB.
      /// </summary>
      Usb488Speed Speed { get; }
   }
}
