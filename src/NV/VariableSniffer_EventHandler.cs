/*
 * Declares the callback signature for VariableSniffer events: a source object plus
 * VariableSniffer_EventArgs.
 */
namespace NV {
    public delegate void VariableSniffer_EventHandler(object source, VariableSniffer_EventArgs e);
}
