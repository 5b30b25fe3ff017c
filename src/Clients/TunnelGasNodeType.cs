/*
 * Node type entity kept in TunnelGasNodeTypes: a named quantity with its unit, two lower and two
 * upper limit values, and a remark.
 */
using System;

namespace Zalvotia.Ics.TunnelGas.Clients;

public class TunnelGasNodeType
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Unit { get; set; }
    public double MinValue1 { get; set; }
    public double MinValue2 { get; set; }
    public double MaxValue1 { get; set; }
    public double MaxValue2 { get; set; }
    public string Remark { get; set; }
}
