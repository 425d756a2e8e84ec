/*
 * Registers one codec instance for each value-object type by calling each codec class's static
 * Register method in turn. Each Register shown in this program passes the type's typeInfo and a
 * new codec object to ValueObjectCodec.RegisterCodec, so after Act runs the registry holds an
 * entry for every listed type. The codec classes form an inheritance chain: security codecs extend
 * the user-event codec, which extends the event codec. That chain works through direct base calls,
 * not through the registry.
 */
namespace Com.Jalsarix.XerusKvm.JsonRpc
{
    /// <summary>
    /// Static holder with no state of its own; all registered state is kept by ValueObjectCodec.
    /// </summary>
    public static class ValObjCodecRegistrar {

        /// <summary>
        /// Act has no guard against repeat calls, so each call runs every Register again and
        /// creates fresh codec instances. A codec class added to the program but not listed here
        /// never has its Register called from this method.
        /// </summary>
        public static void Act() {
            firmware.SystemShutdownEvent_1_0_1_ValObjCodec.Register();
            firmware.FirmwareValidationFailedEvent_ValObjCodec.Register();
            firmware.SystemStartupEvent_ValObjCodec.Register();
            firmware.FirmwareUpdateCompletedEvent_ValObjCodec.Register();
            firmware.FirmwareUpdateStartedEvent_ValObjCodec.Register();
            firmware.FirmwareUpdateFailedEvent_ValObjCodec.Register();
            firmware.FirmwareUpdateEvent_ValObjCodec.Register();
            // Some codecs are addressed through versioned namespaces such as Zeroconf_2_0_0. If a
            // codec moves to another namespace, its line here must change with it or the build
            // fails.
            devsettings.Zeroconf_2_0_0.SettingsChangedEvent_ValObjCodec.Register();
            devsettings.Snmp_1_0_2.ConfigurationChangedEvent_ValObjCodec.Register();
            usermgmt.PasswordChanged_ValObjCodec.Register();
            usermgmt.RoleEvent_ValObjCodec.Register();
            usermgmt.RoleRemoved_ValObjCodec.Register();
            usermgmt.AccountEvent_ValObjCodec.Register();
            usermgmt.AccountRemoved_ValObjCodec.Register();
            usermgmt.RoleChanged_2_0_0_ValObjCodec.Register();
            usermgmt.AccountAdded_ValObjCodec.Register();
            usermgmt.RoleAdded_ValObjCodec.Register();
            usermgmt.AccountRenamed_ValObjCodec.Register();
            usermgmt.AccountChanged_3_0_0_ValObjCodec.Register();
            rawcfg.RawConfiguration_1_0_1.RawConfigUpdatedEvent_ValObjCodec.Register();
            rawcfg.RawConfiguration_1_0_1.RawConfigDownloadedEvent_ValObjCodec.Register();
            datetime.DateTime_3_0_3.ConfigurationChangedEvent_ValObjCodec.Register();
            datetime.DateTime_3_0_3.ClockChangedEvent_ValObjCodec.Register();
            // Event_ValObjCodec is the base of the net, session and user-event codecs in this
            // program. Its place in this list does not affect them, because they reach its methods
            // through base calls rather than a registry lookup.
            idl.Event_ValObjCodec.Register();
            bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent_ValObjCodec.Register();
            bulkcfg.BulkConfiguration_1_0_2.RestoredEvent_ValObjCodec.Register();
            bulkcfg.BulkConfiguration_1_0_2.SavedEvent_ValObjCodec.Register();
            serial.SerialPort_3_0_1.ModemRemovedEvent_ValObjCodec.Register();
            serial.SerialPort_3_0_1.ModemAddedEvent_ValObjCodec.Register();
            serial.SerialPort_3_0_1.ModemEvent_ValObjCodec.Register();
            serial.AnalogModem.DialInEvent_ValObjCodec.Register();
            serial.AnalogModem.CallEndedEvent_ValObjCodec.Register();
            serial.AnalogModem.CallReceivedEvent_ValObjCodec.Register();
            serial.GsmModem_1_0_2.SimPinUpdatedEvent_ValObjCodec.Register();
            serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent_ValObjCodec.Register();
            usb.Usb_1_0_4.SettingsChangedEvent_ValObjCodec.Register();
            rdm.Rdm.SettingsChangedEvent_ValObjCodec.Register();
            rdm.Rdm.ManagementStoppedEvent_ValObjCodec.Register();
            rdm.Rdm.StateChangedEvent_ValObjCodec.Register();
            // Both session codecs extend Event_ValObjCodec, and only the closed event adds a close
            // reason.
            session.SessionManager_2_0_1.SessionClosedEvent_ValObjCodec.Register();
            session.SessionManager_2_0_1.SessionCreatedEvent_ValObjCodec.Register();
            // These codecs derive from UserEvent_ValObjCodec; the two whose code is shown run the
            // UserEvent and Event encoding before adding oldSettings and newSettings. Registering
            // them before UserEvent_ValObjCodec below does not change that chaining.
            security.FrontPanelPrivilegesChanged_ValObjCodec.Register();
            security.RestrictedServiceAgreementChanged_ValObjCodec.Register();
            security.PasswordSettingsChanged_ValObjCodec.Register();
            _event.UserEvent_ValObjCodec.Register();
            // WlanInfoChangedEvent and EthInfoChangedEvent_2_0_0 extend Event_ValObjCodec and
            // write their nested info object through that object's own Encode and Decode.
            net.WlanInfoChangedEvent_ValObjCodec.Register();
            net.EthInfoChangedEvent_2_0_0_ValObjCodec.Register();
            net.LinkStateChangedEvent_2_0_0_ValObjCodec.Register();
            net.PortForwardingExpansionUnitPresenceStateChangedEvent_ValObjCodec.Register();
            net.InterfaceInfoChangedEvent_3_0_0_ValObjCodec.Register();
            net.CommonInfoChangedEvent_2_0_0_ValObjCodec.Register();
            net.EthernetFailoverEvent_ValObjCodec.Register();
            fitness.HardwareHealth_1_0_3.FailureStatusChangedEvent_ValObjCodec.Register();
            logging.EventLogClearedEvent_ValObjCodec.Register();
            radm.OutletPort.PowerStateChangedEvent_ValObjCodec.Register();
            radm.OutletPort.AssociatedAccessPortChangedEvent_ValObjCodec.Register();
            radm.OutletPort.PowerOperationEvent_ValObjCodec.Register();
            radm.PowerDeviceManager.SettingsChangedEvent_ValObjCodec.Register();
            radm.PowerDeviceManager.PowerDeviceChangedEvent_ValObjCodec.Register();
            radm.PowerDeviceManager.PowerDeviceRemovedEvent_ValObjCodec.Register();
            radm.PowerDeviceManager.PowerDeviceAddedEvent_ValObjCodec.Register();
            radm.DsamDeviceManager.DeviceRemovedEvent_ValObjCodec.Register();
            radm.DsamDeviceManager.DeviceChangedEvent_ValObjCodec.Register();
            radm.DsamDeviceManager.DeviceAttachedEvent_ValObjCodec.Register();
            radm.DsamDeviceManager.KeywordMappingChangedEvent_ValObjCodec.Register();
            radm.LocalPort.SettingsChangedEvent_ValObjCodec.Register();
            radm.KvmChannel.KvmSwitchEvent_ValObjCodec.Register();
            radm.KvmChannel.AttachedKvmPortChangedEvent_ValObjCodec.Register();
            radm.KvmChannel.VideoResolutionChangedEvent_ValObjCodec.Register();
            radm.PowerSupply.SettingsChangedEvent_ValObjCodec.Register();
            radm.PowerSupply.StatusChangedEvent_ValObjCodec.Register();
            radm.Device.NameChangedEvent_ValObjCodec.Register();
            radm.Device.StateChangedEvent_ValObjCodec.Register();
            // Not every entry has an Event suffix; CimInfo, GroupInfo and MultiMonitorGroupInfo
            // are registered the same way alongside the KvmPort events.
            radm.KvmPort.CimInfo_ValObjCodec.Register();
            radm.KvmPort.SettingsChangedEvent_ValObjCodec.Register();
            radm.KvmPort.CimInfoChangedEvent_ValObjCodec.Register();
            radm.KvmPort.GroupInfo_ValObjCodec.Register();
            radm.KvmPort.ActiveUsbProfileChangedEvent_ValObjCodec.Register();
            radm.KvmPort.MultiMonitorGroupInfo_ValObjCodec.Register();
            radm.KvmPort.CapabilitiesChangedEvent_ValObjCodec.Register();
            radm.KvmPort.GroupInfoChangedEvent_ValObjCodec.Register();
            radm.TerminalBlock.SettingsChangedEvent_ValObjCodec.Register();
            radm.TerminalBlock.StatusChangedEvent_ValObjCodec.Register();
            radm.KeySetManager.KeySetsChangedEvent_ValObjCodec.Register();
            radm.PowerDevice.SettingsChangedEvent_ValObjCodec.Register();
            radm.KvmDevice.UsbProfilesChangedEvent_ValObjCodec.Register();
            radm.KvmDevice.TemperatureChangedEvent_ValObjCodec.Register();
            radm.KvmDevice.CustomEdidDataChangedEvent_ValObjCodec.Register();
            radm.KvmDevice.UsbProfileDeletedEvent_ValObjCodec.Register();
            radm.KvmDevice.UsbProfileAddedEvent_ValObjCodec.Register();
            radm.KvmManager.KvmAccessModeChangedEvent_ValObjCodec.Register();
            radm.KvmManager.CimFirmwareUpdateCompletedEvent_ValObjCodec.Register();
            radm.KvmManager.KvmSecuritySettingsChangedEvent_ValObjCodec.Register();
            radm.KvmManager.CimFirmwareUpdateEvent_ValObjCodec.Register();
            radm.KvmManager.VirtualMediaSharesChangedEvent_ValObjCodec.Register();
            radm.KvmManager.CimFirmwareUpdateStartedEvent_ValObjCodec.Register();
            radm.LocalMonitor.StatusChangeEvent_ValObjCodec.Register();
            radm.BasePort.NameChangedEvent_ValObjCodec.Register();
            radm.PortGroup.GroupConfig_ValObjCodec.Register();
            radm.PortGroup.MultiMonitorConfig_ValObjCodec.Register();
            radm.PortGroup.SettingsChangedEvent_ValObjCodec.Register();
            radm.AutoScan.SettingsChangedEvent_ValObjCodec.Register();
            radm.AutoScan.NfsStatusChangedEvent_ValObjCodec.Register();
            radm.PortGroupManager.PortGroupCreatedEvent_ValObjCodec.Register();
            radm.PortGroupManager.PortGroupDeletedEvent_ValObjCodec.Register();
            radm.PortGroupManager.PortGroupListChangedEvent_ValObjCodec.Register();
            radm.AccessPort.AssociatedOutletsChangedEvent_ValObjCodec.Register();
            radm.AccessPort.StatusChangedEvent_ValObjCodec.Register();
            radm.SerialAccessPort.SettingsChangedEvent_ValObjCodec.Register();
            radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent_ValObjCodec.Register();
        }
    }
}
