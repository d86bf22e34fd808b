const test = require('node:test');
const assert = require('node:assert');
const { agent, withPage } = require('./helpers');

test('the shell lists the menu; a click signs in once and loads the page into #dynamic', () => withPage(async page => {
    await page.goto(agent + '/');
    const titles = await page.$$eval('.menuside', links => links.map(a => a.getAttribute('judulhal')));
    assert.ok(titles.includes('Pegawai dari BKD') && titles.includes('Kirim Penerimaan'));

    await page.click('.menuside[judulhal="Pegawai dari BKD"]');
    await page.waitForSelector('#dynamic #btn_preview');
    assert.strictEqual(new URL(page.url()).pathname + new URL(page.url()).search, '/GetData?p=PEGAWAI&del=1');
    assert.ok((await page.context().cookies()).some(c => c.name === 't'));
    assert.match(await page.innerHTML('#dynamic'), /vendor\/pegawai\?TAHUN=2024~UNIT=DINKES/);

    await page.reload();
    await page.waitForSelector('#dynamic #params input[name="UNIT"]');
    await page.click('.menuside[judulhal="Kirim Penerimaan"]');
    await page.waitForSelector('#dynamic .btn_preview_post');
    assert.ok(page.url().endsWith('/PostData?p=PENERIMAAN'));
}));
