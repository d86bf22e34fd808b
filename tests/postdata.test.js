const test = require('node:test');
const assert = require('node:assert');
const { stubs, browse, openMenu, sql } = require('./helpers');

async function preview(page, title, skpd) {
    await openMenu(page, title);
    await page.fill('#params input[name="KODE_SKPD"]', skpd);
    await page.click('#btn_preview');
    await page.waitForSelector('#box_preview:not(.hidden) #DT_Table tbody tr');
}

const sent = async (table, query) => (await (await fetch(`${stubs}/master/data?tb=${table}&${query}`)).json());

test('PostData: an empty parameter stops the preview; preview, send to IntegraMaster and local history', async () => {
    const { browser, page } = await browse();
    try {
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
    } finally {
        await browser.close();
    }
});

test('PostData sends 3,000 rows or more in parts, each part reporting its rows', async () => {
    const { browser, page } = await browse();
    try {
        await preview(page, 'Kirim Penerimaan', '1.02');
        assert.ok(await page.isVisible('#queue_info'));
        await page.click('#btn_simpandatabaru');
        await page.waitForSelector('#prog_message-queue1:has-text("baris")');
        assert.strictEqual(await page.textContent('#prog_message-queue0'), '3000 baris telah di posting ke server!');
        assert.strictEqual(await page.textContent('#prog_message-queue1'), '200 baris telah di posting ke server!');
        assert.strictEqual((await sent('PENERIMAAN', 'KODE_SKPD=1.02')).length, 3200);
    } finally {
        await browser.close();
    }
});

test('PostData with dest also lands the rows in that agent table; con=ConPADCRB only shows', async () => {
    const { browser, page } = await browse();
    try {
        await preview(page, 'Kirim Penerimaan ke Kas Daerah', '1.03');
        await page.click('#btn_simpandatabaru');
        await page.waitForSelector('.swal2-title');
        assert.strictEqual(await page.textContent('.swal2-title'), 'Berhasil!');
        assert.strictEqual(sql('SELECT COUNT(*) FROM integra_dest.PENERIMAAN_KAS'), '5');
        assert.strictEqual((await sent('PENERIMAAN_KAS', 'KODE_SKPD=1.03')).length, 5);

        await openMenu(page, 'Penerimaan PAD Terkirim');
        assert.strictEqual((await page.textContent('#btn_preview')).trim(), 'Lihat Data yang sudah terkirim');
        assert.strictEqual(await page.$$eval('#btn_simpandatabaru', b => b.length), 0);
    } finally {
        await browser.close();
    }
});
