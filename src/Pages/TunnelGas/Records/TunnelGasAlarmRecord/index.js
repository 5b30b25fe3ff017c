(function () {
    var table = document.getElementById('TunnelGasAlarmRecordTable');
    var columns = ['isClosed', 'closeTime', 'closerName', 'problemReason', 'treatmentMethod', 'processingResults'];

    fetch('/api/app/tunnel-gas-alarm-record').then(r => r.json()).then(result => {
        result.items.forEach(item => {
            var row = table.insertRow();
            columns.forEach(c => row.insertCell().textContent = item[c] ?? '');
        });
    });
})();
