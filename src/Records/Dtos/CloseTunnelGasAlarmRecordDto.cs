/*
 * Input for closing an alarm record: the closed flag, close time, who closed it, and the reason,
 * treatment and results. Here the time and closer id are not nullable.
 */
using System;

namespace Zalvotia.Ics.TunnelGas.Records.Dtos;

public class CloseTunnelGasAlarmRecordDto
{
    public bool IsClosed { get; set; }
    public DateTime CloseTime { get; set; }
    public Guid CloserId { get; set; }
    public string CloserName { get; set; }
    public string ProblemReason { get; set; }
    public string TreatmentMethod { get; set; }
    public string ProcessingResults { get; set; }
}
