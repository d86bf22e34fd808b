const test = require('node:test');
const assert = require('node:assert');
const { agent, stubs, withPage, openMenu, sql } = require('./helpers');

// previews, then inserts; answers the rows of the preview table
async function previewAndInsert(page, table) {
    await page.click('#btn_preview');
    await page.waitForSelector('#box_preview:not(.hidden) ' + table + ' tbody tr');
    const rows = await page.$$eval(table + ' tbody tr', trs => trs.map(tr => tr.innerText));
    await page.click('#btn_simpandatabaru');
    await page.waitForSelector('.swal2-title');
    assert.strictEqual(await page.textContent('.swal2-title'), 'Berhasil!');
    return rows;
}

test('GetData from a vendor API: parameters, preview of the value typed, insert with C_Web_Trans', () => withPage(async page => {
    await openMenu(page, 'Pegawai dari BKD');
    assert.ok(!(await (await page.request.get(agent + '/Page/GetData?p=PEGAWAI&del=1')).text()).includes('rahasia'));
    assert.strictEqual(await page.inputValue('#params input[name="TAHUN"]'), '2024');
    await page.fill('#params input[name="UNIT"]', 'DISDIK');
    const rows = await previewAndInsert(page, '#DT_Table');
    assert.strictEqual(rows.length, 2);
    assert.ok(rows.every(r => r.includes('DISDIK')));
    assert.strictEqual(sql('SELECT GROUP_CONCAT(NAMA ORDER BY NAMA) FROM integra_trans.PEGAWAI'), 'Agus Salim,Dewi Lestari');
    assert.strictEqual(sql("SELECT JUMLAH FROM integra49.LOG_GETDATA WHERE DATAURL LIKE '%pegawai%' ORDER BY ID DESC LIMIT 1"), '2');
}));

test('GetData of simantra goes through Get_simantra, which fetches only a menu\'s address, and inserts with C_Web_TransMySql', () => withPage(async page => {
    await openMenu(page, 'SP2D dari Simantra');
    assert.strictEqual((await page.request.get(agent + '/CRUD/Get_simantra?url=' + stubs + '/master/par&tb=SP2D_NESTED')).status(), 500);
    await page.fill('#params input[name="TAHUN"]', '2024');
    const rows = await previewAndInsert(page, '#DT_Table');
    assert.strictEqual(rows.length, 2);
    assert.strictEqual(sql('SELECT GROUP_CONCAT(NO_SP2D ORDER BY NO_SP2D) FROM integra_trans.SP2D'), '0001/SP2D/2024,0002/SP2D/2024');
}));

test('GetData with beforeget hides the parameter that its procedure fills', () => withPage(async page => {
    await openMenu(page, 'Pendapatan dari Bapenda');
    await page.waitForSelector('#params input[name="TAHUN"][value="2024"]', { state: 'attached' });
    assert.ok(await page.isHidden('#params input[name="TAHUN"]'));
    const rows = await previewAndInsert(page, '#DT_Table');
    assert.deepStrictEqual(rows.map(r => r.split('\t').slice(0, 2).join(' ')), ['2024 4.1.2']);
    assert.strictEqual(sql('SELECT URAIAN FROM integra_trans.PENDAPATAN'), 'Retribusi Pasar');
}));

test('a wrong vendor password shows the error and inserts nothing', () => withPage(async page => {
    sql("UPDATE integra49.MENU SET auth = 'basic~vendor~salah' WHERE TBTrans = 'PEGAWAI'");
    try {
        const before = sql('SELECT COUNT(*) FROM integra_trans.PEGAWAI');
        await openMenu(page, 'Pegawai dari BKD');
        await page.click('#btn_preview');
        await page.waitForSelector('.swal2-title');
        assert.strictEqual(await page.textContent('.swal2-title'), 'User atau password salah');
        assert.ok(await page.isHidden('#btn_simpandatabaru'));
        assert.strictEqual(sql('SELECT COUNT(*) FROM integra_trans.PEGAWAI'), before);
    } finally {
        sql("UPDATE integra49.MENU SET auth = 'basic~vendor~rahasia' WHERE TBTrans = 'PEGAWAI'");
    }
}));

test('GetData with a before-insert procedure: each tab holds its rows, insert moves only the new ones', () => withPage(async page => {
    await openMenu(page, 'Barang dari Aset');
    await page.click('#btn_preview');
    await page.waitForSelector('#box_preview:not(.hidden)');
    const tabs = {};
    for (const n of [2, 3, 4, 1]) {
        await page.click('#tab-section-bar-' + n);
        tabs[n] = await page.$$eval(`#section-bar-${n} table.dataTable tbody tr`, trs => trs.map(tr => tr.innerText.split('\t')[0]));
    }
    assert.deepStrictEqual(tabs, { 1: ['B001', 'B004'], 2: ['B002'], 3: ['B003'], 4: ['B001', 'B002', 'B003', 'B004'] });
    await page.click('#btn_simpandatabaru');
    await page.waitForSelector('.swal2-title');
    assert.strictEqual(await page.textContent('.swal2-title'), 'Berhasil!');
    assert.strictEqual(sql('SELECT GROUP_CONCAT(KODE_BARANG ORDER BY KODE_BARANG) FROM integra_trans.BARANG WHERE KODE_BARANG < \'B005\''), 'B001,B002,B003,B004');
}));

test('GetData from IntegraMaster with nested rows: details, insert of parents and children, nothing matching', () => withPage(async page => {
    const errors = [];
    page.on('pageerror', e => errors.push(e.message));
    await openMenu(page, 'SP2D dan Potongan dari IntegraMaster');
    // 2024 has a parent with an empty child list ("[]"), 2025 has none, and a parent with one child
    for (const [tahun, parent, children, parents, potongan] of [
        ['2024', '0101/SP2D/2024', ['IWP', 'PPH21'], '0101/SP2D/2024,0102/SP2D/2024', '0101/SP2D/2024 IWP,0101/SP2D/2024 PPH21'],
        ['2025', '0200/SP2D/2025', ['PPH22'], '0200/SP2D/2025,0201/SP2D/2025', '0200/SP2D/2025 PPH22,0201/SP2D/2025 IWP,0201/SP2D/2025 PPH23']]) {
        await page.fill('#params input[name="TAHUN"]', tahun);
        await page.click('#btn_preview');
        await page.waitForSelector('#box_preview:not(.hidden) #DT_Table tbody tr');
        await page.waitForTimeout(500);
        assert.deepStrictEqual(await page.$$eval('#DT_Table tbody tr', trs => trs.map(tr => tr.innerText.match(/\d{4}\/SP2D\/\d{4}/)[0]).sort()), parents.split(','));
        await page.click(`#DT_Table tbody tr:has-text("${parent}") .btn-details`);
        const shown = await page.$$eval('.trdetil tbody tr', trs => trs.map(tr => tr.innerText.split('\t')[0]));
        assert.deepStrictEqual(shown, children);
        await page.click('#btn_simpandatabaru');
        await page.waitForSelector('.swal2-title');
        assert.strictEqual(await page.textContent('.swal2-title'), 'Berhasil!');
        assert.strictEqual(sql('SELECT GROUP_CONCAT(NO_SP2D ORDER BY NO_SP2D) FROM integra_trans.SP2D_INDUK'), parents);
        assert.strictEqual(sql("SELECT GROUP_CONCAT(CONCAT(NO_SP2D, ' ', KODE_POT) ORDER BY NO_SP2D, KODE_POT) FROM integra_trans.POTONGAN"), potongan);
        await page.click('.swal2-confirm');
        await page.waitForSelector('#dynamic #params input[name="TAHUN"]');
    }
    assert.deepStrictEqual(errors, []);

    await page.fill('#params input[name="TAHUN"]', '1999');
    await page.click('#btn_preview');
    await page.waitForSelector('.swal2-title');
    assert.strictEqual(await page.textContent('.swal2-title'), 'Tidak Ada Data...');
}));
