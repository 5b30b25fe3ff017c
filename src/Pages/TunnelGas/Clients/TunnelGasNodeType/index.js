(function () {
    var table = document.getElementById('TunnelGasNodeTypeTable');
    var modal = document.getElementById('TunnelGasNodeTypeModal');
    var columns = ['name', 'unit', 'minValue1', 'minValue2', 'maxValue1', 'maxValue2', 'remark'];

    function load() {
        fetch('/api/app/tunnel-gas-node-type').then(r => r.json()).then(result => {
            table.replaceChildren();
            result.items.forEach(item => {
                var row = table.insertRow();
                columns.forEach(c => row.insertCell().textContent = item[c] ?? '');
                var edit = row.insertCell().appendChild(document.createElement('button'));
                edit.textContent = table.dataset.edit;
                edit.onclick = () => open('EditModal?id=' + item.id);
            });
        });
    }

    function open(page) {
        fetch('/TunnelGas/Clients/TunnelGasNodeType/' + page).then(r => r.text()).then(html => {
            modal.innerHTML = html;
            modal.querySelector('form').onsubmit = e => {
                e.preventDefault();
                fetch(e.target.action, { method: 'POST', body: new FormData(e.target) }).then(r => {
                    if (r.status === 204) {
                        modal.close();
                        load();
                    }
                });
            };
            modal.showModal();
        });
    }

    document.getElementById('NewTunnelGasNodeTypeButton').onclick = () => open('CreateModal');
    load();
})();
