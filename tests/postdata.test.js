const test = require('node:test');
const assert = require('node:assert');
const { stubs, withPage, openMenu, sql } = require('./helpers');

async function preview(page, title, skpd) {
    await openMenu(page, title);
    await show(page, skpd);
}

// previews the rows of this SKPD on the page already open
async function show(page, skpd) {
    await page.fill('#params input[name="KODE_SKPD"]', skpd);
    await page.click('#btn_preview');
    await page.waitForSelector(`#box_preview:not(.hidden) #DT_Table tbody tr:has-text("${skpd}")`);
}

const sent = async (table, query) => (await (await fetch(`${stubs}/master/data?tb=${table}&${query}`)).json());

test('PostData: an empty parameter stops the preview; preview, send to IntegraMaster and local history', () => withPage(async page => {
    await openMenu(page, 'Kirim Penerimaan');
    await page.waitForSelector('#params input[name="TGL"].datepicker-autoclose');
    await page.click('#btn_preview');
    assert.strictEqual(await page.textContent('#params .help-block.with-errors'), 'Mohon isi field ini');
    assert.ok(await page.isHidden('#box_preview'));

    await page.fill('#params input[name="KODE_SKPD"]', '1.03');
    await page.fill('#params input[name="TGL"]', '');
    await page.type('#params input[name="TGL"]', '2024-02-04');
    await page.click('#btn_preview');
    await page.waitForSelector('#box_preview:not(.hidden) #DT_Table tbody tr');
    const rows = await page.$$eval('#DT_Table tbody tr', trs => trs.map(tr => tr.innerText.split('\t')[0]));
    assert.deepStrictEqual(rows, ['BKT-91', 'BKT-92', 'BKT-93']);
    await page.click('#btn_simpandatabaru');
    await page.waitForSelector('.swal2-title');
    assert.strictEqual(await page.textContent('.swal2-title'), 'Berhasil!');
    assert.deepStrictEqual((await sent('PENERIMAAN', 'KODE_SKPD=1.03')).map(r => r.NO_BUKTI), rows);
    assert.strictEqual(sql("SELECT JUMLAH FROM integra49.LOG_POSTDATA WHERE DATAURL = 'DARI DB TRANSAKSIONAL' ORDER BY ID DESC LIMIT 1"), '3');
}));

test('PostData sends 3,000 rows or more in parts, each part reporting its rows; a smaller preview after a large one is sent whole', () => withPage(async page => {
    await preview(page, 'Kirim Penerimaan', '1.02');
    assert.ok(await page.isVisible('#queue_info'));
    // a smaller preview after it is sent whole, with none of the large one's parts
    await show(page, '1.03');
    await page.click('#btn_simpandatabaru');
    await page.waitForSelector('.swal2-title');
    assert.strictEqual(await page.textContent('.swal2-title'), 'Berhasil!');
    assert.strictEqual((await sent('PENERIMAAN', 'KODE_SKPD=1.02')).length, 0);
    await page.click('.swal2-confirm');
    await show(page, '1.02');
    await page.click('#btn_simpandatabaru');
    await page.waitForSelector('#prog_message-queue1:has-text("baris")');
    assert.strictEqual(await page.textContent('#prog_message-queue0'), '3000 baris telah di posting ke server!');
    assert.strictEqual(await page.textContent('#prog_message-queue1'), '200 baris telah di posting ke server!');
    assert.strictEqual((await sent('PENERIMAAN', 'KODE_SKPD=1.02')).length, 3200);
}));

test('PostData with dest also lands the rows in that agent table; con=ConPADCRB only shows', () => withPage(async page => {
    await preview(page, 'Kirim Penerimaan ke Kas Daerah', '1.03');
    await page.click('#btn_simpandatabaru');
    await page.waitForSelector('.swal2-title');
    assert.strictEqual(await page.textContent('.swal2-title'), 'Berhasil!');
    assert.strictEqual(sql('SELECT COUNT(*) FROM integra_dest.PENERIMAAN_KAS'), '5');
    assert.strictEqual((await sent('PENERIMAAN_KAS', 'KODE_SKPD=1.03')).length, 5);

    const errors = [];
    page.on('pageerror', e => errors.push(e.message));
    await openMenu(page, 'Penerimaan PAD Terkirim');
    assert.strictEqual((await page.textContent('#btn_preview')).trim(), 'Lihat Data yang sudah terkirim');
    for (const [skpd, tgl, rows] of [['1.03', '2024-02-04', ['BKT-91', 'BKT-92', 'BKT-93']], ['1.02', '2024-01-01', ['BKT-1200', 'BKT-1500', 'BKT-1800', 'BKT-2100', 'BKT-2400', 'BKT-2700', 'BKT-300', 'BKT-3000', 'BKT-600', 'BKT-900']]]) {
        await page.fill('#params input[name="KODE_SKPD"]', skpd);
        await page.fill('#params input[name="TGL"]', '');
        await page.type('#params input[name="TGL"]', tgl);
        await page.click('#btn_preview');
        await page.waitForSelector('#btn_preview:enabled');
        const shown = await page.$$eval('#DT_Table tbody tr', trs => trs.map(tr => tr.innerText.split('\t').slice(0, 2)));
        assert.deepStrictEqual(shown, rows.map(r => [r, skpd]));
        assert.ok(await page.isHidden('#prog_message'));
    }
    assert.deepStrictEqual(errors, []);
    assert.strictEqual(await page.$$eval('#btn_simpandatabaru, #btn_simpandatasirup', b => b.length), 0);
}));

test('PostData sirup downloads Integra2Sirup.xml: the prefix, and one kodeRekenings per detail row under its kegiatan', () => withPage(async page => {
    await openMenu(page, 'Unduh APBD untuk SIRUP');
    await page.click('#btn_preview');
    await page.waitForSelector('#box_preview:not(.hidden) #DT_Table tbody tr');
    assert.ok(await page.isHidden('#btn_simpandatabaru'));
    await page.waitForFunction(() => localStorage.XmlSirupPrefix);
    const [download] = await Promise.all([page.waitForEvent('download'), page.click('#btn_simpandatasirup')]);
    assert.strictEqual(download.suggestedFilename(), 'Integra2Sirup.xml');
    const xml = require('fs').readFileSync(await download.path(), 'utf8');
    assert.match(xml, /<kodeSatker>1\.02\.0\.00\.0\.00\.01<\/kodeSatker>\s*<kodePemda>3201<\/kodePemda>\s*<namaPemda>Kabupaten Contoh<\/namaPemda>\s*<tahunAnggaran>2024<\/tahunAnggaran>/);
    const kegiatans = xml.match(/<kegiatans>[\s\S]*?<\/kegiatans>/g);
    assert.deepStrictEqual(kegiatans.map(k => [k.match(/<kodeKegiatan>(.*)<\/kodeKegiatan>/)[1], k.match(/<kodeRekenings>/g).length]), [['2.01', 2], ['2.02', 1]]);
}));

test('PostData sirupv2 with APBD asks for the Perda and sends rows carrying the prefix and the Perda', () => withPage(async page => {
    await openMenu(page, 'Kirim Anggaran ke SIRUP v2');
    await page.selectOption('#edit_KDTAHAP', '2');
    await page.click('#btn_preview');
    await page.waitForSelector('#box_preview:not(.hidden) #DT_Table tbody tr');
    await page.fill('#edit_NOPERDA', '12 Tahun 2023');
    await page.type('#edit_TGLPERDA', '2023-12-20');
    await page.click('#btn_simpandatabaru');
    await page.waitForSelector('.swal2-title');
    assert.strictEqual(await page.textContent('.swal2-title'), 'Berhasil!');
    const rows = await sent('SIRUP_V2', 'kodeKegiatan=2.02');
    assert.strictEqual(rows.length, 1);
    assert.deepStrictEqual([rows[0].kodeSatker, rows[0].kodePemda, rows[0].namaPemda, rows[0].tahunAnggaran, rows[0].nomorPerda, rows[0].tanggalPerda, rows[0].kodeData],
        ['1.02.0.00.0.00.01', '3201', 'Kabupaten Contoh', '2024', '12 Tahun 2023', '2023-12-20', '2']);
}));
