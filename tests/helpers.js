// Shared by the tests: the agent's and the stand-ins' addresses, a headless Chromium page, MariaDB queries.
const { chromium } = require('playwright-core');
const { execFileSync } = require('child_process');
const path = require('path');

const agent = 'http://127.0.0.1:' + (process.env.AGENT_PORT || 8080);
const stubs = 'http://127.0.0.1:' + (process.env.STUBS_PORT || 9100);
const runDir = process.env.RUN_DIR || path.join(__dirname, '..', '.run');

// runs fn with a page of a new headless Chromium, closed afterwards
async function withPage(fn) {
    const browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run', '--disable-background-networking',
            '--disable-component-update', '--disable-sync']
    });
    const page = await browser.newPage({ acceptDownloads: true });
    page.on('pageerror', e => console.log('pageerror:', e.message));
    try {
        await fn(page);
    } finally {
        await browser.close();
    }
}

// opens the shell and the menu entry with this title, signed in through the SSO stand-in
async function openMenu(page, title) {
    await page.goto(agent + '/');
    await page.click(`.menuside[judulhal="${title}"]`);
    await page.waitForSelector('#dynamic #btn_preview');
}

function sql(query) {
    return execFileSync('mariadb', ['--socket=' + path.join(runDir, 'db.sock'), '-uroot', '-N', '-B', '-e', query]).toString().trim();
}

async function post(address, form) {
    const res = await fetch(agent + address, { method: 'POST', body: new URLSearchParams(form) });
    return res.text();
}

module.exports = { agent, stubs, withPage, openMenu, sql, post };
