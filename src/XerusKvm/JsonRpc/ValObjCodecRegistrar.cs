/*
 * Puts every event and value-object codec into the shared ValueObjectCodec registry through one
 * call to Act. Each line calls a codec class's static Register, which, as the rdm and session
 * codecs show, creates one codec instance and files it under its model type's typeInfo. The class
 * keeps no state of its own, and Act has no guard, so calling it twice repeats every registration.
 * A codec that is written but never listed here is never registered, so each new codec class needs
 * its own line.
 */
namespace Com.Jalsarix.XerusKvm.JsonRpc {
	 public static class ValObjCodecRegistrar {
		 /// <summary>
		 /// Takes no input and returns nothing. Its only effect is the sequence of Register calls
		 /// below. It should run before any payload of these types is encoded or decoded.
		 /// </summary>
		 public static void Act() {
			 // Firmware lifecycle events come first. The versioned shutdown codec sits alongside
			 // the unversioned ones, and each class is registered by its own call.
			 Com.Jalsarix.XerusKvm.JsonRpc.firmware.SystemShutdownEvent_1_0_1_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.firmware.FirmwareValidationFailedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.firmware.SystemStartupEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.firmware.FirmwareUpdateCompletedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.firmware.FirmwareUpdateStartedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.firmware.FirmwareUpdateFailedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.firmware.FirmwareUpdateEvent_ValObjCodec.Register();
			 // Settings-change codecs for two separate versioned namespaces. Same-named event
			 // classes in different namespaces are different classes and each needs its own line.
			 Com.Jalsarix.XerusKvm.JsonRpc.devsettings.Zeroconf_2_0_0.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.devsettings.Snmp_1_0_2.ConfigurationChangedEvent_ValObjCodec.Register();
			 // User-management codecs, including the parent codecs RoleEvent and AccountEvent next
			 // to the concrete added, removed, renamed and changed codecs.
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.PasswordChanged_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.RoleEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.RoleRemoved_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.AccountEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.AccountRemoved_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.RoleChanged_2_0_0_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.AccountAdded_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.RoleAdded_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.AccountRenamed_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.usermgmt.AccountChanged_3_0_0_ValObjCodec.Register();
			 // Both raw-configuration codecs come from the same versioned namespace.
			 Com.Jalsarix.XerusKvm.JsonRpc.rawcfg.RawConfiguration_1_0_1.RawConfigUpdatedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.rawcfg.RawConfiguration_1_0_1.RawConfigDownloadedEvent_ValObjCodec.Register();
			 // The two DateTime versions are registered side by side, so codecs for both
			 // generations of the clock and configuration events are present at the same time.
			 Com.Jalsarix.XerusKvm.JsonRpc.datetime.DateTime_4_0_0.ConfigurationChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.datetime.DateTime_4_0_0.ClockChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.datetime.DateTime_3_0_3.ConfigurationChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.datetime.DateTime_3_0_3.ClockChangedEvent_ValObjCodec.Register();
			 // This is the generic event codec that StateChangedEvent, SessionClosedEvent and
			 // SessionCreatedEvent extend. Their EncodeValObj and DecodeValObj call its methods
			 // through base, so any change to its encoding changes theirs too. It is registered
			 // here under its own type as well.
			 Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec.Register();
			 // Bulk-configuration save, restore and settings codecs, all from one versioned
			 // namespace.
			 Com.Jalsarix.XerusKvm.JsonRpc.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.bulkcfg.BulkConfiguration_1_0_2.SavedEvent_ValObjCodec.Register();
			 // Serial-port modem codecs, including the ModemEvent parent next to the concrete
			 // added and removed codecs.
			 Com.Jalsarix.XerusKvm.JsonRpc.serial.SerialPort_3_0_1.ModemRemovedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.serial.SerialPort_3_0_1.ModemAddedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.serial.SerialPort_3_0_1.ModemEvent_ValObjCodec.Register();
			 // Analog modem call and dial-in codecs, followed by the GSM SIM codecs from a
			 // versioned namespace.
			 Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem.DialInEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem.CallEndedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem.CallReceivedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.serial.GsmModem_1_0_2.SimPinUpdatedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent_ValObjCodec.Register();
			 // Only the settings-change codec is registered for the USB namespace.
			 Com.Jalsarix.XerusKvm.JsonRpc.usb.Usb_1_0_4.SettingsChangedEvent_ValObjCodec.Register();
			 // The rdm.Rdm codecs. ManagementStoppedEvent and StateChangedEvent are the ones
			 // implemented above, and their Register calls run here.
			 Com.Jalsarix.XerusKvm.JsonRpc.rdm.Rdm.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.rdm.Rdm.ManagementStoppedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.rdm.Rdm.StateChangedEvent_ValObjCodec.Register();
			 // The two session-manager codecs implemented above. Removing either line leaves that
			 // event type with no registered codec.
			 Com.Jalsarix.XerusKvm.JsonRpc.session.SessionManager_2_0_1.SessionClosedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.session.SessionManager_2_0_1.SessionCreatedEvent_ValObjCodec.Register();
			 // Security-setting change codecs.
			 Com.Jalsarix.XerusKvm.JsonRpc.security.FrontPanelPrivilegesChanged_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.security.RestrictedServiceAgreementChanged_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.security.PasswordSettingsChanged_ValObjCodec.Register();
			 // This user-event codec is the parent of ManagementStoppedEvent_ValObjCodec, which
			 // calls its encoder and decoder through base. It is also registered here for its own
			 // type.
			 Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec.Register();
			 // Network codecs. Several are pinned to a version suffix while others carry none.
			 Com.Jalsarix.XerusKvm.JsonRpc.net.WlanInfoChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.net.EthInfoChangedEvent_2_0_0_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.net.LinkStateChangedEvent_2_0_0_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.net.PortForwardingExpansionUnitPresenceStateChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.net.InterfaceInfoChangedEvent_3_0_0_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.net.CommonInfoChangedEvent_2_0_0_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.net.EthernetFailoverEvent_ValObjCodec.Register();
			 // Hardware-health and event-log codecs, each registered on its own line.
			 Com.Jalsarix.XerusKvm.JsonRpc.fitness.HardwareHealth_1_0_3.FailureStatusChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.logging.EventLogClearedEvent_ValObjCodec.Register();
			 // From here down the radm namespaces make up most of the list. They cover outlets,
			 // power devices, DSAM devices, KVM channels and ports, port groups and access ports.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.OutletPort.PowerStateChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.OutletPort.AssociatedAccessPortChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.OutletPort.PowerOperationEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager.PowerDeviceChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager.PowerDeviceRemovedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager.PowerDeviceAddedEvent_ValObjCodec.Register();
			 // The unversioned DsamDeviceManager codecs are followed by their
			 // DsamDeviceManager_1_0_1 counterparts. The later version also carries
			 // firmware-update codecs that the earlier one lacks here.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager.DeviceRemovedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager.DeviceChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager.DeviceAttachedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager.KeywordMappingChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1.DeviceRemovedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateStartedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1.DeviceChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1.DeviceAttachedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1.KeywordMappingChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateCompletedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.LocalPort.SettingsChangedEvent_ValObjCodec.Register();
			 // KvmChannel and KvmChannel_1_1_0 register the same three event names, one codec per
			 // namespace.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel.KvmSwitchEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel.AttachedKvmPortChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel.VideoResolutionChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerSupply.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerSupply.StatusChangedEvent_ValObjCodec.Register();
			 // Besides events, this namespace registers codecs for CimInfo, GroupInfo and
			 // MultiMonitorGroupInfo. The registry is not limited to classes named as events.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.CimInfo_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.CimInfoChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.GroupInfo_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.ActiveUsbProfileChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.MultiMonitorGroupInfo_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.CapabilitiesChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.GroupInfoChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel_1_1_0.KvmSwitchEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel_1_1_0.AttachedKvmPortChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel_1_1_0.VideoResolutionChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.Device.NameChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.Device.StateChangedEvent_ValObjCodec.Register();
			 // The unversioned KvmPort repeats the KvmPort_2_0_0 list line for line, value-object
			 // codecs included.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.CimInfo_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.CimInfoChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.GroupInfo_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.ActiveUsbProfileChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.MultiMonitorGroupInfo_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.CapabilitiesChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.GroupInfoChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock.StatusChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KeySetManager.KeySetsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDevice.SettingsChangedEvent_ValObjCodec.Register();
			 // Port-group configuration codecs (GroupConfig, MultiMonitorConfig) are registered
			 // along with the group's settings event.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0.GroupConfig_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0.MultiMonitorConfig_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0.SettingsChangedEvent_ValObjCodec.Register();
			 // KvmDevice codecs, covering USB profiles, temperature and custom EDID data.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice.UsbProfilesChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice.TemperatureChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice.CustomEdidDataChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice.UsbProfileDeletedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice.UsbProfileAddedEvent_ValObjCodec.Register();
			 // KvmManager codecs. KvmManager_1_1_1 further down adds TieredDevicesChangedEvent,
			 // which this namespace does not register.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager.KvmAccessModeChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager.CimFirmwareUpdateCompletedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager.KvmSecuritySettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager.CimFirmwareUpdateEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager.VirtualMediaSharesChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager.CimFirmwareUpdateStartedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.LocalMonitor.StatusChangeEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.LocalPort_2_0_0.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.BasePort.NameChangedEvent_ValObjCodec.Register();
			 // Tiered-port codecs: the TieredCimInfo value object and the event that reports
			 // changes to it.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.TieredDevicePort.TieredCimInfoChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.TieredDevicePort.TieredCimInfo_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup.GroupConfig_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup.MultiMonitorConfig_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup.SettingsChangedEvent_ValObjCodec.Register();
			 // PortGroupManager_1_1_0 and the unversioned PortGroupManager further down each
			 // register the same three group events.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager_1_1_0.PortGroupCreatedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager_1_1_0.PortGroupDeletedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager_1_1_0.PortGroupListChangedEvent_ValObjCodec.Register();
			 // AutoScan settings and NFS status codecs. AutoScan_1_0_1 below registers the same
			 // pair again for its own namespace.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan.NfsStatusChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1.KvmAccessModeChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1.TieredDevicesChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1.CimFirmwareUpdateEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1.CimFirmwareUpdateStartedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager.PortGroupCreatedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager.PortGroupDeletedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager.PortGroupListChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1.UsbProfilesChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1.TemperatureChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1.CustomEdidDataChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1.UsbProfileDeletedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1.UsbProfileAddedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan_1_0_1.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan_1_0_1.NfsStatusChangedEvent_ValObjCodec.Register();
			 // Access-port codecs close the list, followed by the serial access port's settings
			 // and interface-detection events.
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.AccessPort.AssociatedOutletsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.AccessPort.StatusChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.SerialAccessPort.SettingsChangedEvent_ValObjCodec.Register();
			 Com.Jalsarix.XerusKvm.JsonRpc.radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent_ValObjCodec.Register();
		 }
	 }
}
